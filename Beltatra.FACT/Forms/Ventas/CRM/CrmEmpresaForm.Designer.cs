#region Assemblies
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Beltatra.FACT.VO;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Beltatra.FACT.Tools;
using Beltatra.FACT.DvxBase;

#endregion

namespace Beltatra.FACT.Forms.Ventas.CRM
{
    public partial class CrmEmpresaForm : BaseForm
    {
        #region DesignerGenerated

        /// <summary>
        /// Each BeginInit or SuspendLayout here must keep its matching EndInit or ResumeLayout;
        /// wired event handlers must exist on this class.
        /// </summary>
        private void InitializeComponent()
        {
            barManager1 = new DevExpress.XtraBars.BarManager();
            bar1 = new DevExpress.XtraBars.Bar();
            barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemNotas = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCIFIguales = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemNombreParecidos = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            bar3 = new DevExpress.XtraBars.Bar();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemVisto = new DevExpress.XtraBars.BarStaticItem();
            barCheckItemBorrado = new DevExpress.XtraBars.BarCheckItem();
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.textEditRazonSocial = new DevExpress.XtraEditors.TextEdit();
            this.textEditNombreFenlarexl = new DevExpress.XtraEditors.TextEdit();
            this.textEditIdentificacionFiscal = new DevExpress.XtraEditors.TextEdit();
            this.textEditDireccion = new DevExpress.XtraEditors.TextEdit();
            this.textEditTelefono1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditTelefono2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditWeb = new DevExpress.XtraEditors.TextEdit();
            this.textEditFax = new DevExpress.XtraEditors.TextEdit();
            this.textEditPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.textEditProvincia = new DevExpress.XtraEditors.TextEdit();
            this.textEditCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.textEditFranquiciaCodigo = new DevExpress.XtraEditors.TextEdit();
            this.dateEditAlta = new DevExpress.XtraEditors.DateEdit();
            this.textEditCodigo = new DevExpress.XtraEditors.TextEdit();
            this.spinEditFacturacionAnual = new DevExpress.XtraEditors.SpinEdit();
            this.textEditPersonaCodigo = new DevExpress.XtraEditors.TextEdit();
            this.textEditContactoPrincipal = new DevExpress.XtraEditors.TextEdit();
            this.checkEditLocalUsa = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditLocalCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditNacionalUsa = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditNacionalCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditCargaUsa = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditCargaCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditInternacionalUsa = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditInternacionalCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditUrgenteUsa = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditUrgenteCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditValijaDiariaUsa = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditValijaDiariaCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditValijaSemanalUsa = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditValijaSemanalCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditValijaMensualUsa = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditValijaMensualCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditSobreUsa = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditSobreCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditPaquetesUsa = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditPaquetesCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPaquetesKilos = new DevExpress.XtraEditors.SpinEdit();
            this.textEditZonaCodigo = new DevExpress.XtraEditors.TextEdit();
            this.checkEditIntransferible = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditSeguroPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.LabelRazonSocial = new DevExpress.XtraEditors.LabelControl();
            this.LabelNombreFenlarexl = new DevExpress.XtraEditors.LabelControl();
            this.LabelIdentificacionFiscal = new DevExpress.XtraEditors.LabelControl();
            this.LabelDireccion = new DevExpress.XtraEditors.LabelControl();
            this.LabelTelefono1 = new DevExpress.XtraEditors.LabelControl();
            this.LabelTelefono2 = new DevExpress.XtraEditors.LabelControl();
            this.LabelEmail = new DevExpress.XtraEditors.LabelControl();
            this.LabelWeb = new DevExpress.XtraEditors.LabelControl();
            this.LabelFax = new DevExpress.XtraEditors.LabelControl();
            this.LabelPoblacion = new DevExpress.XtraEditors.LabelControl();
            this.LabelProvincia = new DevExpress.XtraEditors.LabelControl();
            this.LabelCodigoPostal = new DevExpress.XtraEditors.LabelControl();
            this.LabelGrupo = new DevExpress.XtraEditors.LabelControl();
            this.LabelFranquiciaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.LabelObservaciones = new DevExpress.XtraEditors.LabelControl();
            this.LabelEstadoCodigo = new DevExpress.XtraEditors.LabelControl();
            this.LabelAlta = new DevExpress.XtraEditors.LabelControl();
            this.LabelCodigo = new DevExpress.XtraEditors.LabelControl();
            this.LabelFormaPagoCodigo = new DevExpress.XtraEditors.LabelControl();
            this.LabelFacturacionAnual = new DevExpress.XtraEditors.LabelControl();
            this.LabelPersonaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.LabelContactoPrincipal = new DevExpress.XtraEditors.LabelControl();
            this.LabelPaquetesKilos = new DevExpress.XtraEditors.LabelControl();
            this.LabelZonaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.LabelActividadCodigo = new DevExpress.XtraEditors.LabelControl();
            this.LabelSeguroPorcentaje = new DevExpress.XtraEditors.LabelControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageGestiones = new System.Windows.Forms.TabPage();
            this.gridControlGestiones = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceCrmGestiones = new System.Windows.Forms.BindingSource();
            this.gridViewGestiones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCrmEmpresaId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionResultadoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionProximaFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionProximaHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProximaGestionFinalizada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLugar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionResultadoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButtonGestionNueva = new DevExpress.XtraEditors.SimpleButton();
            this.tabPageContactos = new System.Windows.Forms.TabPage();
            this.gridControlContactos = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceCrmContactos = new System.Windows.Forms.BindingSource();
            this.gridViewContactos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCrmEmpresaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNacimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.simpleButtonContactoNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.tabPageCompetencia = new System.Windows.Forms.TabPage();
            this.gridControlCompetencia = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceCrmCompetidores = new System.Windows.Forms.BindingSource();
            this.gridViewCompetencia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpresaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompetidorCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.simpleButtonCompetidorNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.textEditObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.codigosCtrlCrmEstado = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlCrmPagoForma = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlCrmActividad = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlCrmGrupo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.textEditVia = new DevExpress.XtraEditors.TextEdit();
            this.textEditNumero = new DevExpress.XtraEditors.TextEdit();
            this.textEditPiso = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRazonSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombreFenlarexl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIdentificacionFiscal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefono1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefono2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFranquiciaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAlta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAlta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFacturacionAnual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPersonaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContactoPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLocalUsa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLocalCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNacionalUsa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNacionalCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargaUsa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargaCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInternacionalUsa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInternacionalCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUrgenteUsa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditUrgenteCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValijaDiariaUsa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValijaDiariaCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValijaSemanalUsa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValijaSemanalCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValijaMensualUsa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValijaMensualCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSobreUsa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSobreCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPaquetesUsa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPaquetesCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPaquetesKilos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZonaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIntransferible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSeguroPorcentaje.Properties)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageGestiones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGestiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCrmGestiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGestiones)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPageContactos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCrmContactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContactos)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabPageCompetencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompetencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCrmCompetidores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompetencia)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPiso.Properties)).BeginInit();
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
            this.barButtonItemNotas,
            this.barStaticItemCampo,
            this.barStaticItem2,
            this.barStaticItemVisto,
            this.barCheckItemBorrado,
            this.barButtonItemCIFIguales,
            this.barButtonItemNombreParecidos,
            this.barButtonItemVer});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 17;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Principal";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNotas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCIFIguales, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNombreParecidos, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemVer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Principal";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemNotas
            // 
            this.barButtonItemNotas.Caption = "Notas";
            this.barButtonItemNotas.Glyph = global::Beltatra.FACT.Properties.Resources.Notas16;
            this.barButtonItemNotas.Id = 9;
            this.barButtonItemNotas.Name = "barButtonItemNotas";
            this.barButtonItemNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemNotas_ItemClick);
            // 
            // barButtonItemCIFIguales
            // 
            this.barButtonItemCIFIguales.Caption = "CIFs iguales";
            this.barButtonItemCIFIguales.Glyph = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemCIFIguales.Id = 14;
            this.barButtonItemCIFIguales.Name = "barButtonItemCIFIguales";
            // 
            // barButtonItemNombreParecidos
            // 
            this.barButtonItemNombreParecidos.Caption = "Nombres parecidos";
            this.barButtonItemNombreParecidos.Glyph = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemNombreParecidos.Id = 15;
            this.barButtonItemNombreParecidos.Name = "barButtonItemNombreParecidos";
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Caption = "Ver";
            this.barButtonItemVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Id = 16;
            this.barButtonItemVer.Name = "barButtonItemVer";
            // 
            // bar3
            // 
            this.bar3.BarName = "Registro";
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemVisto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemBorrado)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Registro";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Alta:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "Id:";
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
            this.barStaticItem3.Caption = " |";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "Creado:";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = " | ";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "Creado:";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "Campo:";
            this.barStaticItemCampo.Id = 10;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "| Visto:";
            this.barStaticItem2.Id = 11;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemVisto
            // 
            this.barStaticItemVisto.Caption = "Id:";
            this.barStaticItemVisto.Id = 12;
            this.barStaticItemVisto.Name = "barStaticItemVisto";
            this.barStaticItemVisto.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckItemBorrado
            // 
            this.barCheckItemBorrado.Caption = "Borrado";
            this.barCheckItemBorrado.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemBorrado.Id = 13;
            this.barCheckItemBorrado.Name = "barCheckItemBorrado";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(1074, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 516);
            this.barDockControl2.Size = new System.Drawing.Size(1074, 25);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 492);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1074, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 492);
            // 
            // textEditRazonSocial
            // 
            this.textEditRazonSocial.Location = new System.Drawing.Point(84, 64);
            this.textEditRazonSocial.Name = "textEditRazonSocial";
            this.textEditRazonSocial.Properties.MaxLength = 255;
            this.textEditRazonSocial.Size = new System.Drawing.Size(348, 20);
            this.textEditRazonSocial.TabIndex = 1;
            // 
            // textEditNombreFenlarexl
            // 
            this.textEditNombreFenlarexl.Location = new System.Drawing.Point(84, 85);
            this.textEditNombreFenlarexl.Name = "textEditNombreFenlarexl";
            this.textEditNombreFenlarexl.Properties.MaxLength = 255;
            this.textEditNombreFenlarexl.Size = new System.Drawing.Size(348, 20);
            this.textEditNombreFenlarexl.TabIndex = 1;
            // 
            // textEditIdentificacionFiscal
            // 
            this.textEditIdentificacionFiscal.Location = new System.Drawing.Point(364, 42);
            this.textEditIdentificacionFiscal.Name = "textEditIdentificacionFiscal";
            this.textEditIdentificacionFiscal.Properties.MaxLength = 25;
            this.textEditIdentificacionFiscal.Size = new System.Drawing.Size(100, 20);
            this.textEditIdentificacionFiscal.TabIndex = 1;
            // 
            // textEditDireccion
            // 
            this.textEditDireccion.Location = new System.Drawing.Point(112, 106);
            this.textEditDireccion.Name = "textEditDireccion";
            this.textEditDireccion.Properties.MaxLength = 100;
            this.textEditDireccion.Size = new System.Drawing.Size(220, 20);
            this.textEditDireccion.TabIndex = 1;
            // 
            // textEditTelefono1
            // 
            this.textEditTelefono1.EditValue = "";
            this.textEditTelefono1.Location = new System.Drawing.Point(84, 169);
            this.textEditTelefono1.Name = "textEditTelefono1";
            this.textEditTelefono1.Properties.MaxLength = 30;
            this.textEditTelefono1.Size = new System.Drawing.Size(85, 20);
            this.textEditTelefono1.TabIndex = 1;
            // 
            // textEditTelefono2
            // 
            this.textEditTelefono2.Location = new System.Drawing.Point(230, 169);
            this.textEditTelefono2.Name = "textEditTelefono2";
            this.textEditTelefono2.Properties.MaxLength = 30;
            this.textEditTelefono2.Size = new System.Drawing.Size(85, 20);
            this.textEditTelefono2.TabIndex = 1;
            // 
            // textEditEmail
            // 
            this.textEditEmail.Location = new System.Drawing.Point(84, 190);
            this.textEditEmail.Name = "textEditEmail";
            this.textEditEmail.Properties.MaxLength = 300;
            this.textEditEmail.Size = new System.Drawing.Size(348, 20);
            this.textEditEmail.TabIndex = 1;
            // 
            // textEditWeb
            // 
            this.textEditWeb.Location = new System.Drawing.Point(84, 211);
            this.textEditWeb.Name = "textEditWeb";
            this.textEditWeb.Properties.MaxLength = 300;
            this.textEditWeb.Size = new System.Drawing.Size(348, 20);
            this.textEditWeb.TabIndex = 1;
            // 
            // textEditFax
            // 
            this.textEditFax.EditValue = "";
            this.textEditFax.Location = new System.Drawing.Point(347, 169);
            this.textEditFax.Name = "textEditFax";
            this.textEditFax.Properties.MaxLength = 15;
            this.textEditFax.Size = new System.Drawing.Size(85, 20);
            this.textEditFax.TabIndex = 1;
            // 
            // textEditPoblacion
            // 
            this.textEditPoblacion.EditValue = "";
            this.textEditPoblacion.Location = new System.Drawing.Point(84, 127);
            this.textEditPoblacion.Name = "textEditPoblacion";
            this.textEditPoblacion.Properties.MaxLength = 100;
            this.textEditPoblacion.Size = new System.Drawing.Size(267, 20);
            this.textEditPoblacion.TabIndex = 1;
            // 
            // textEditProvincia
            // 
            this.textEditProvincia.Location = new System.Drawing.Point(84, 148);
            this.textEditProvincia.Name = "textEditProvincia";
            this.textEditProvincia.Properties.MaxLength = 3;
            this.textEditProvincia.Size = new System.Drawing.Size(207, 20);
            this.textEditProvincia.TabIndex = 1;
            // 
            // textEditCodigoPostal
            // 
            this.textEditCodigoPostal.EditValue = "";
            this.textEditCodigoPostal.Location = new System.Drawing.Point(365, 148);
            this.textEditCodigoPostal.Name = "textEditCodigoPostal";
            this.textEditCodigoPostal.Properties.MaxLength = 10;
            this.textEditCodigoPostal.Size = new System.Drawing.Size(67, 20);
            this.textEditCodigoPostal.TabIndex = 1;
            // 
            // textEditFranquiciaCodigo
            // 
            this.textEditFranquiciaCodigo.Location = new System.Drawing.Point(84, 253);
            this.textEditFranquiciaCodigo.Name = "textEditFranquiciaCodigo";
            this.textEditFranquiciaCodigo.Properties.MaxLength = 5;
            this.textEditFranquiciaCodigo.Size = new System.Drawing.Size(66, 20);
            this.textEditFranquiciaCodigo.TabIndex = 1;
            this.textEditFranquiciaCodigo.ToolTip = "Nombre del cliente en la Franquicia";
            // 
            // dateEditAlta
            // 
            this.dateEditAlta.EditValue = null;
            this.dateEditAlta.Location = new System.Drawing.Point(183, 42);
            this.dateEditAlta.Name = "dateEditAlta";
            this.dateEditAlta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditAlta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditAlta.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dateEditAlta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditAlta.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dateEditAlta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditAlta.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dateEditAlta.Size = new System.Drawing.Size(75, 20);
            this.dateEditAlta.TabIndex = 6;
            // 
            // textEditCodigo
            // 
            this.textEditCodigo.EditValue = "";
            this.textEditCodigo.Location = new System.Drawing.Point(84, 42);
            this.textEditCodigo.Name = "textEditCodigo";
            this.textEditCodigo.Properties.MaxLength = 8;
            this.textEditCodigo.Size = new System.Drawing.Size(66, 20);
            this.textEditCodigo.TabIndex = 1;
            // 
            // spinEditFacturacionAnual
            // 
            this.spinEditFacturacionAnual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditFacturacionAnual.Location = new System.Drawing.Point(84, 296);
            this.spinEditFacturacionAnual.Name = "spinEditFacturacionAnual";
            this.spinEditFacturacionAnual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditFacturacionAnual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditFacturacionAnual.Properties.Mask.EditMask = "n2";
            this.spinEditFacturacionAnual.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditFacturacionAnual.Size = new System.Drawing.Size(75, 20);
            this.spinEditFacturacionAnual.TabIndex = 3;
            this.spinEditFacturacionAnual.ToolTip = "Total sin IVA";
            // 
            // textEditPersonaCodigo
            // 
            this.textEditPersonaCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditPersonaCodigo.Location = new System.Drawing.Point(857, 42);
            this.textEditPersonaCodigo.Name = "textEditPersonaCodigo";
            this.textEditPersonaCodigo.Properties.MaxLength = 10;
            this.textEditPersonaCodigo.Properties.ReadOnly = true;
            this.textEditPersonaCodigo.Size = new System.Drawing.Size(107, 20);
            this.textEditPersonaCodigo.TabIndex = 1;
            // 
            // textEditContactoPrincipal
            // 
            this.textEditContactoPrincipal.Location = new System.Drawing.Point(84, 232);
            this.textEditContactoPrincipal.Name = "textEditContactoPrincipal";
            this.textEditContactoPrincipal.Properties.MaxLength = 255;
            this.textEditContactoPrincipal.Size = new System.Drawing.Size(348, 20);
            this.textEditContactoPrincipal.TabIndex = 1;
            this.textEditContactoPrincipal.ToolTip = "Nombre de la persona a ponerse en contacto en caso de Siniestro, sino tiene usar el de CAMPO:\' GERENTE DE TIENDA\'";
            // 
            // checkEditLocalUsa
            // 
            this.checkEditLocalUsa.Location = new System.Drawing.Point(53, 29);
            this.checkEditLocalUsa.Name = "checkEditLocalUsa";
            this.checkEditLocalUsa.Properties.AutoWidth = true;
            this.checkEditLocalUsa.Properties.Caption = "Local";
            this.checkEditLocalUsa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditLocalUsa.Size = new System.Drawing.Size(46, 19);
            this.checkEditLocalUsa.TabIndex = 4;
            // 
            // spinEditLocalCantidad
            // 
            this.spinEditLocalCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditLocalCantidad.Location = new System.Drawing.Point(107, 29);
            this.spinEditLocalCantidad.Name = "spinEditLocalCantidad";
            this.spinEditLocalCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditLocalCantidad.Properties.Mask.EditMask = "n2";
            this.spinEditLocalCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditLocalCantidad.Size = new System.Drawing.Size(75, 20);
            this.spinEditLocalCantidad.TabIndex = 2;
            // 
            // checkEditNacionalUsa
            // 
            this.checkEditNacionalUsa.Location = new System.Drawing.Point(37, 51);
            this.checkEditNacionalUsa.Name = "checkEditNacionalUsa";
            this.checkEditNacionalUsa.Properties.AutoWidth = true;
            this.checkEditNacionalUsa.Properties.Caption = "Nacional";
            this.checkEditNacionalUsa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditNacionalUsa.Size = new System.Drawing.Size(62, 19);
            this.checkEditNacionalUsa.TabIndex = 4;
            // 
            // spinEditNacionalCantidad
            // 
            this.spinEditNacionalCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditNacionalCantidad.Location = new System.Drawing.Point(107, 51);
            this.spinEditNacionalCantidad.Name = "spinEditNacionalCantidad";
            this.spinEditNacionalCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditNacionalCantidad.Properties.Mask.EditMask = "n2";
            this.spinEditNacionalCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditNacionalCantidad.Size = new System.Drawing.Size(75, 20);
            this.spinEditNacionalCantidad.TabIndex = 2;
            // 
            // checkEditCargaUsa
            // 
            this.checkEditCargaUsa.Location = new System.Drawing.Point(48, 73);
            this.checkEditCargaUsa.Name = "checkEditCargaUsa";
            this.checkEditCargaUsa.Properties.AutoWidth = true;
            this.checkEditCargaUsa.Properties.Caption = "Carga";
            this.checkEditCargaUsa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditCargaUsa.Size = new System.Drawing.Size(51, 19);
            this.checkEditCargaUsa.TabIndex = 4;
            // 
            // spinEditCargaCantidad
            // 
            this.spinEditCargaCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCargaCantidad.Location = new System.Drawing.Point(107, 73);
            this.spinEditCargaCantidad.Name = "spinEditCargaCantidad";
            this.spinEditCargaCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCargaCantidad.Properties.Mask.EditMask = "n2";
            this.spinEditCargaCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCargaCantidad.Size = new System.Drawing.Size(75, 20);
            this.spinEditCargaCantidad.TabIndex = 2;
            // 
            // checkEditInternacionalUsa
            // 
            this.checkEditInternacionalUsa.Location = new System.Drawing.Point(14, 95);
            this.checkEditInternacionalUsa.Name = "checkEditInternacionalUsa";
            this.checkEditInternacionalUsa.Properties.AutoWidth = true;
            this.checkEditInternacionalUsa.Properties.Caption = "Internacional";
            this.checkEditInternacionalUsa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditInternacionalUsa.Size = new System.Drawing.Size(85, 19);
            this.checkEditInternacionalUsa.TabIndex = 4;
            // 
            // spinEditInternacionalCantidad
            // 
            this.spinEditInternacionalCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditInternacionalCantidad.Location = new System.Drawing.Point(107, 95);
            this.spinEditInternacionalCantidad.Name = "spinEditInternacionalCantidad";
            this.spinEditInternacionalCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditInternacionalCantidad.Properties.Mask.EditMask = "n2";
            this.spinEditInternacionalCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditInternacionalCantidad.Size = new System.Drawing.Size(75, 20);
            this.spinEditInternacionalCantidad.TabIndex = 2;
            // 
            // checkEditUrgenteUsa
            // 
            this.checkEditUrgenteUsa.Location = new System.Drawing.Point(38, 116);
            this.checkEditUrgenteUsa.Name = "checkEditUrgenteUsa";
            this.checkEditUrgenteUsa.Properties.AutoWidth = true;
            this.checkEditUrgenteUsa.Properties.Caption = "Urgente";
            this.checkEditUrgenteUsa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditUrgenteUsa.Size = new System.Drawing.Size(61, 19);
            this.checkEditUrgenteUsa.TabIndex = 4;
            // 
            // spinEditUrgenteCantidad
            // 
            this.spinEditUrgenteCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditUrgenteCantidad.Location = new System.Drawing.Point(107, 116);
            this.spinEditUrgenteCantidad.Name = "spinEditUrgenteCantidad";
            this.spinEditUrgenteCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditUrgenteCantidad.Properties.Mask.EditMask = "n2";
            this.spinEditUrgenteCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditUrgenteCantidad.Size = new System.Drawing.Size(75, 20);
            this.spinEditUrgenteCantidad.TabIndex = 2;
            // 
            // checkEditValijaDiariaUsa
            // 
            this.checkEditValijaDiariaUsa.Location = new System.Drawing.Point(22, 138);
            this.checkEditValijaDiariaUsa.Name = "checkEditValijaDiariaUsa";
            this.checkEditValijaDiariaUsa.Properties.AutoWidth = true;
            this.checkEditValijaDiariaUsa.Properties.Caption = "Valija Diaria";
            this.checkEditValijaDiariaUsa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditValijaDiariaUsa.Size = new System.Drawing.Size(77, 19);
            this.checkEditValijaDiariaUsa.TabIndex = 4;
            // 
            // spinEditValijaDiariaCantidad
            // 
            this.spinEditValijaDiariaCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditValijaDiariaCantidad.Location = new System.Drawing.Point(107, 138);
            this.spinEditValijaDiariaCantidad.Name = "spinEditValijaDiariaCantidad";
            this.spinEditValijaDiariaCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditValijaDiariaCantidad.Properties.Mask.EditMask = "n2";
            this.spinEditValijaDiariaCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditValijaDiariaCantidad.Size = new System.Drawing.Size(75, 20);
            this.spinEditValijaDiariaCantidad.TabIndex = 2;
            // 
            // checkEditValijaSemanalUsa
            // 
            this.checkEditValijaSemanalUsa.Location = new System.Drawing.Point(9, 160);
            this.checkEditValijaSemanalUsa.Name = "checkEditValijaSemanalUsa";
            this.checkEditValijaSemanalUsa.Properties.AutoWidth = true;
            this.checkEditValijaSemanalUsa.Properties.Caption = "Valija Semanal";
            this.checkEditValijaSemanalUsa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditValijaSemanalUsa.Size = new System.Drawing.Size(90, 19);
            this.checkEditValijaSemanalUsa.TabIndex = 4;
            // 
            // spinEditValijaSemanalCantidad
            // 
            this.spinEditValijaSemanalCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditValijaSemanalCantidad.Location = new System.Drawing.Point(107, 160);
            this.spinEditValijaSemanalCantidad.Name = "spinEditValijaSemanalCantidad";
            this.spinEditValijaSemanalCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditValijaSemanalCantidad.Properties.Mask.EditMask = "n2";
            this.spinEditValijaSemanalCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditValijaSemanalCantidad.Size = new System.Drawing.Size(75, 20);
            this.spinEditValijaSemanalCantidad.TabIndex = 2;
            // 
            // checkEditValijaMensualUsa
            // 
            this.checkEditValijaMensualUsa.Location = new System.Drawing.Point(10, 182);
            this.checkEditValijaMensualUsa.Name = "checkEditValijaMensualUsa";
            this.checkEditValijaMensualUsa.Properties.AutoWidth = true;
            this.checkEditValijaMensualUsa.Properties.Caption = "Valija Mensual";
            this.checkEditValijaMensualUsa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditValijaMensualUsa.Size = new System.Drawing.Size(89, 19);
            this.checkEditValijaMensualUsa.TabIndex = 4;
            // 
            // spinEditValijaMensualCantidad
            // 
            this.spinEditValijaMensualCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditValijaMensualCantidad.Location = new System.Drawing.Point(107, 182);
            this.spinEditValijaMensualCantidad.Name = "spinEditValijaMensualCantidad";
            this.spinEditValijaMensualCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditValijaMensualCantidad.Properties.Mask.EditMask = "n2";
            this.spinEditValijaMensualCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditValijaMensualCantidad.Size = new System.Drawing.Size(75, 20);
            this.spinEditValijaMensualCantidad.TabIndex = 2;
            // 
            // checkEditSobreUsa
            // 
            this.checkEditSobreUsa.Location = new System.Drawing.Point(49, 204);
            this.checkEditSobreUsa.Name = "checkEditSobreUsa";
            this.checkEditSobreUsa.Properties.AutoWidth = true;
            this.checkEditSobreUsa.Properties.Caption = "Sobre";
            this.checkEditSobreUsa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditSobreUsa.Size = new System.Drawing.Size(50, 19);
            this.checkEditSobreUsa.TabIndex = 4;
            // 
            // spinEditSobreCantidad
            // 
            this.spinEditSobreCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSobreCantidad.Location = new System.Drawing.Point(107, 204);
            this.spinEditSobreCantidad.Name = "spinEditSobreCantidad";
            this.spinEditSobreCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSobreCantidad.Properties.Mask.EditMask = "n2";
            this.spinEditSobreCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditSobreCantidad.Size = new System.Drawing.Size(75, 20);
            this.spinEditSobreCantidad.TabIndex = 2;
            // 
            // checkEditPaquetesUsa
            // 
            this.checkEditPaquetesUsa.Location = new System.Drawing.Point(32, 226);
            this.checkEditPaquetesUsa.Name = "checkEditPaquetesUsa";
            this.checkEditPaquetesUsa.Properties.AutoWidth = true;
            this.checkEditPaquetesUsa.Properties.Caption = "Paquetes";
            this.checkEditPaquetesUsa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditPaquetesUsa.Size = new System.Drawing.Size(67, 19);
            this.checkEditPaquetesUsa.TabIndex = 4;
            // 
            // spinEditPaquetesCantidad
            // 
            this.spinEditPaquetesCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPaquetesCantidad.Location = new System.Drawing.Point(107, 226);
            this.spinEditPaquetesCantidad.Name = "spinEditPaquetesCantidad";
            this.spinEditPaquetesCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPaquetesCantidad.Properties.Mask.EditMask = "n2";
            this.spinEditPaquetesCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPaquetesCantidad.Size = new System.Drawing.Size(75, 20);
            this.spinEditPaquetesCantidad.TabIndex = 2;
            // 
            // spinEditPaquetesKilos
            // 
            this.spinEditPaquetesKilos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPaquetesKilos.Location = new System.Drawing.Point(107, 248);
            this.spinEditPaquetesKilos.Name = "spinEditPaquetesKilos";
            this.spinEditPaquetesKilos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPaquetesKilos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPaquetesKilos.Properties.Mask.EditMask = "n2";
            this.spinEditPaquetesKilos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPaquetesKilos.Size = new System.Drawing.Size(75, 20);
            this.spinEditPaquetesKilos.TabIndex = 3;
            // 
            // textEditZonaCodigo
            // 
            this.textEditZonaCodigo.EditValue = "";
            this.textEditZonaCodigo.Location = new System.Drawing.Point(389, 127);
            this.textEditZonaCodigo.Name = "textEditZonaCodigo";
            this.textEditZonaCodigo.Properties.MaxLength = 5;
            this.textEditZonaCodigo.Size = new System.Drawing.Size(43, 20);
            this.textEditZonaCodigo.TabIndex = 1;
            // 
            // checkEditIntransferible
            // 
            this.checkEditIntransferible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEditIntransferible.Location = new System.Drawing.Point(970, 43);
            this.checkEditIntransferible.Name = "checkEditIntransferible";
            this.checkEditIntransferible.Properties.AutoWidth = true;
            this.checkEditIntransferible.Properties.Caption = "Intransferible";
            this.checkEditIntransferible.Size = new System.Drawing.Size(87, 19);
            this.checkEditIntransferible.TabIndex = 4;
            // 
            // spinEditSeguroPorcentaje
            // 
            this.spinEditSeguroPorcentaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSeguroPorcentaje.Location = new System.Drawing.Point(221, 296);
            this.spinEditSeguroPorcentaje.Name = "spinEditSeguroPorcentaje";
            this.spinEditSeguroPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSeguroPorcentaje.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditSeguroPorcentaje.Properties.Mask.EditMask = "n2";
            this.spinEditSeguroPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditSeguroPorcentaje.Size = new System.Drawing.Size(75, 20);
            this.spinEditSeguroPorcentaje.TabIndex = 3;
            // 
            // LabelRazonSocial
            // 
            this.LabelRazonSocial.Location = new System.Drawing.Point(21, 67);
            this.LabelRazonSocial.Name = "LabelRazonSocial";
            this.LabelRazonSocial.Size = new System.Drawing.Size(60, 13);
            this.LabelRazonSocial.TabIndex = 32;
            this.LabelRazonSocial.Text = "Razón Social";
            // 
            // LabelNombreFenlarexl
            // 
            this.LabelNombreFenlarexl.Location = new System.Drawing.Point(7, 87);
            this.LabelNombreFenlarexl.Name = "LabelNombreFenlarexl";
            this.LabelNombreFenlarexl.Size = new System.Drawing.Size(74, 13);
            this.LabelNombreFenlarexl.TabIndex = 32;
            this.LabelNombreFenlarexl.Text = "Nombre Fenlarexl";
            // 
            // LabelIdentificacionFiscal
            // 
            this.LabelIdentificacionFiscal.Location = new System.Drawing.Point(265, 46);
            this.LabelIdentificacionFiscal.Name = "LabelIdentificacionFiscal";
            this.LabelIdentificacionFiscal.Size = new System.Drawing.Size(93, 13);
            this.LabelIdentificacionFiscal.TabIndex = 32;
            this.LabelIdentificacionFiscal.Text = "Identificación Fiscal";
            // 
            // LabelDireccion
            // 
            this.LabelDireccion.Location = new System.Drawing.Point(38, 110);
            this.LabelDireccion.Name = "LabelDireccion";
            this.LabelDireccion.Size = new System.Drawing.Size(43, 13);
            this.LabelDireccion.TabIndex = 32;
            this.LabelDireccion.Text = "Dirección";
            // 
            // LabelTelefono1
            // 
            this.LabelTelefono1.Location = new System.Drawing.Point(30, 173);
            this.LabelTelefono1.Name = "LabelTelefono1";
            this.LabelTelefono1.Size = new System.Drawing.Size(51, 13);
            this.LabelTelefono1.TabIndex = 32;
            this.LabelTelefono1.Text = "Teléfonos:";
            // 
            // LabelTelefono2
            // 
            this.LabelTelefono2.Location = new System.Drawing.Point(195, 173);
            this.LabelTelefono2.Name = "LabelTelefono2";
            this.LabelTelefono2.Size = new System.Drawing.Size(31, 13);
            this.LabelTelefono2.TabIndex = 32;
            this.LabelTelefono2.Text = "móvil:";
            // 
            // LabelEmail
            // 
            this.LabelEmail.Location = new System.Drawing.Point(57, 194);
            this.LabelEmail.Name = "LabelEmail";
            this.LabelEmail.Size = new System.Drawing.Size(24, 13);
            this.LabelEmail.TabIndex = 32;
            this.LabelEmail.Text = "Email";
            // 
            // LabelWeb
            // 
            this.LabelWeb.Location = new System.Drawing.Point(59, 215);
            this.LabelWeb.Name = "LabelWeb";
            this.LabelWeb.Size = new System.Drawing.Size(22, 13);
            this.LabelWeb.TabIndex = 32;
            this.LabelWeb.Text = "Web";
            // 
            // LabelFax
            // 
            this.LabelFax.Location = new System.Drawing.Point(328, 173);
            this.LabelFax.Name = "LabelFax";
            this.LabelFax.Size = new System.Drawing.Size(18, 13);
            this.LabelFax.TabIndex = 32;
            this.LabelFax.Text = "Fax:";
            // 
            // LabelPoblacion
            // 
            this.LabelPoblacion.Location = new System.Drawing.Point(36, 131);
            this.LabelPoblacion.Name = "LabelPoblacion";
            this.LabelPoblacion.Size = new System.Drawing.Size(45, 13);
            this.LabelPoblacion.TabIndex = 32;
            this.LabelPoblacion.Text = "Población";
            // 
            // LabelProvincia
            // 
            this.LabelProvincia.Location = new System.Drawing.Point(38, 152);
            this.LabelProvincia.Name = "LabelProvincia";
            this.LabelProvincia.Size = new System.Drawing.Size(43, 13);
            this.LabelProvincia.TabIndex = 32;
            this.LabelProvincia.Text = "Province";
            // 
            // LabelCodigoPostal
            // 
            this.LabelCodigoPostal.Location = new System.Drawing.Point(298, 152);
            this.LabelCodigoPostal.Name = "LabelCodigoPostal";
            this.LabelCodigoPostal.Size = new System.Drawing.Size(65, 13);
            this.LabelCodigoPostal.TabIndex = 32;
            this.LabelCodigoPostal.Text = "Codigo Postal";
            // 
            // LabelGrupo
            // 
            this.LabelGrupo.Location = new System.Drawing.Point(156, 257);
            this.LabelGrupo.Name = "LabelGrupo";
            this.LabelGrupo.Size = new System.Drawing.Size(29, 13);
            this.LabelGrupo.TabIndex = 32;
            this.LabelGrupo.Text = "Grupo";
            // 
            // LabelFranquiciaCodigo
            // 
            this.LabelFranquiciaCodigo.Location = new System.Drawing.Point(6, 257);
            this.LabelFranquiciaCodigo.Name = "LabelFranquiciaCodigo";
            this.LabelFranquiciaCodigo.Size = new System.Drawing.Size(75, 13);
            this.LabelFranquiciaCodigo.TabIndex = 32;
            this.LabelFranquiciaCodigo.Text = "Franquicia Código";
            // 
            // LabelObservaciones
            // 
            this.LabelObservaciones.Location = new System.Drawing.Point(256, 344);
            this.LabelObservaciones.Name = "LabelObservaciones";
            this.LabelObservaciones.Size = new System.Drawing.Size(71, 13);
            this.LabelObservaciones.TabIndex = 32;
            this.LabelObservaciones.Text = "Observaciones";
            // 
            // LabelEstadoCodigo
            // 
            this.LabelEstadoCodigo.Location = new System.Drawing.Point(493, 46);
            this.LabelEstadoCodigo.Name = "LabelEstadoCodigo";
            this.LabelEstadoCodigo.Size = new System.Drawing.Size(33, 13);
            this.LabelEstadoCodigo.TabIndex = 32;
            this.LabelEstadoCodigo.Text = "Estado";
            // 
            // LabelAlta
            // 
            this.LabelAlta.Location = new System.Drawing.Point(158, 46);
            this.LabelAlta.Name = "LabelAlta";
            this.LabelAlta.Size = new System.Drawing.Size(19, 13);
            this.LabelAlta.TabIndex = 32;
            this.LabelAlta.Text = "Alta";
            // 
            // LabelCodigo
            // 
            this.LabelCodigo.Location = new System.Drawing.Point(48, 46);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new System.Drawing.Size(33, 13);
            this.LabelCodigo.TabIndex = 32;
            this.LabelCodigo.Text = "Código";
            // 
            // LabelFormaPagoCodigo
            // 
            this.LabelFormaPagoCodigo.Location = new System.Drawing.Point(24, 322);
            this.LabelFormaPagoCodigo.Name = "LabelFormaPagoCodigo";
            this.LabelFormaPagoCodigo.Size = new System.Drawing.Size(57, 13);
            this.LabelFormaPagoCodigo.TabIndex = 32;
            this.LabelFormaPagoCodigo.Text = "Forma Pago";
            // 
            // LabelFacturacionAnual
            // 
            this.LabelFacturacionAnual.Location = new System.Drawing.Point(26, 300);
            this.LabelFacturacionAnual.Name = "LabelFacturacionAnual";
            this.LabelFacturacionAnual.Size = new System.Drawing.Size(55, 13);
            this.LabelFacturacionAnual.TabIndex = 32;
            this.LabelFacturacionAnual.Text = "Facturación";
            // 
            // LabelPersonaCodigo
            // 
            this.LabelPersonaCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelPersonaCodigo.Location = new System.Drawing.Point(859, 29);
            this.LabelPersonaCodigo.Name = "LabelPersonaCodigo";
            this.LabelPersonaCodigo.Size = new System.Drawing.Size(46, 13);
            this.LabelPersonaCodigo.TabIndex = 32;
            this.LabelPersonaCodigo.Text = "Personal";
            // 
            // LabelContactoPrincipal
            // 
            this.LabelContactoPrincipal.Location = new System.Drawing.Point(12, 236);
            this.LabelContactoPrincipal.Name = "LabelContactoPrincipal";
            this.LabelContactoPrincipal.Size = new System.Drawing.Size(69, 13);
            this.LabelContactoPrincipal.TabIndex = 32;
            this.LabelContactoPrincipal.Text = "Responsable";
            // 
            // LabelPaquetesKilos
            // 
            this.LabelPaquetesKilos.Location = new System.Drawing.Point(30, 251);
            this.LabelPaquetesKilos.Name = "LabelPaquetesKilos";
            this.LabelPaquetesKilos.Size = new System.Drawing.Size(69, 13);
            this.LabelPaquetesKilos.TabIndex = 32;
            this.LabelPaquetesKilos.Text = "Paquetes Kilos";
            // 
            // LabelZonaCodigo
            // 
            this.LabelZonaCodigo.Location = new System.Drawing.Point(359, 131);
            this.LabelZonaCodigo.Name = "LabelZonaCodigo";
            this.LabelZonaCodigo.Size = new System.Drawing.Size(24, 13);
            this.LabelZonaCodigo.TabIndex = 32;
            this.LabelZonaCodigo.Text = "Zona";
            // 
            // LabelActividadCodigo
            // 
            this.LabelActividadCodigo.Location = new System.Drawing.Point(37, 279);
            this.LabelActividadCodigo.Name = "LabelActividadCodigo";
            this.LabelActividadCodigo.Size = new System.Drawing.Size(44, 13);
            this.LabelActividadCodigo.TabIndex = 32;
            this.LabelActividadCodigo.Text = "Actividad";
            // 
            // LabelSeguroPorcentaje
            // 
            this.LabelSeguroPorcentaje.Location = new System.Drawing.Point(167, 300);
            this.LabelSeguroPorcentaje.Name = "LabelSeguroPorcentaje";
            this.LabelSeguroPorcentaje.Size = new System.Drawing.Size(48, 13);
            this.LabelSeguroPorcentaje.TabIndex = 32;
            this.LabelSeguroPorcentaje.Text = "Seguro %";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageGestiones);
            this.tabControl1.Controls.Add(this.tabPageContactos);
            this.tabControl1.Controls.Add(this.tabPageCompetencia);
            this.tabControl1.Location = new System.Drawing.Point(641, 72);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(426, 437);
            this.tabControl1.TabIndex = 37;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageGestiones
            // 
            this.tabPageGestiones.Controls.Add(this.gridControlGestiones);
            this.tabPageGestiones.Controls.Add(this.panel1);
            this.tabPageGestiones.Location = new System.Drawing.Point(4, 22);
            this.tabPageGestiones.Name = "tabPageGestiones";
            this.tabPageGestiones.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGestiones.Size = new System.Drawing.Size(418, 411);
            this.tabPageGestiones.TabIndex = 2;
            this.tabPageGestiones.Text = "Gestiones";
            this.tabPageGestiones.UseVisualStyleBackColor = true;
            // 
            // gridControlGestiones
            // 
            this.gridControlGestiones.DataSource = this.bindingSourceCrmGestiones;
            this.gridControlGestiones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGestiones.Location = new System.Drawing.Point(3, 32);
            this.gridControlGestiones.MainView = this.gridViewGestiones;
            this.gridControlGestiones.Name = "gridControlGestiones";
            this.gridControlGestiones.Size = new System.Drawing.Size(412, 376);
            this.gridControlGestiones.TabIndex = 2;
            this.gridControlGestiones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGestiones});
            // 
            // bindingSourceCrmGestiones
            // 
            this.bindingSourceCrmGestiones.DataSource = typeof(Beltatra.FACT.VO.CrmGestionVO);
            // 
            // gridViewGestiones
            // 
            this.gridViewGestiones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCrmEmpresaId1,
            this.colGestionCodigo,
            this.colGestionFecha,
            this.colGestionHora,
            this.colGestionResultadoCodigo,
            this.colGestionProximaFecha,
            this.colGestionProximaHora,
            this.colProximaGestionFinalizada,
            this.colObservaciones,
            this.colLugar,
            this.colInformacion,
            this.colCreado,
            this.colModificado,
            this.colGestionNombre,
            this.colGestionResultadoNombre});
            this.gridViewGestiones.GridControl = this.gridControlGestiones;
            this.gridViewGestiones.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewGestiones.Name = "gridViewGestiones";
            this.gridViewGestiones.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewGestiones.OptionsBehavior.Editable = false;
            this.gridViewGestiones.OptionsBehavior.ReadOnly = true;
            this.gridViewGestiones.OptionsFind.FindNullPrompt = "Escriba el texto aqui para buscar...";
            this.gridViewGestiones.OptionsSelection.MultiSelect = true;
            this.gridViewGestiones.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewGestiones.OptionsView.ShowAutoFilterRow = true;
            this.gridViewGestiones.OptionsView.ShowFooter = true;
            this.gridViewGestiones.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCrmEmpresaId1
            // 
            this.colCrmEmpresaId1.FieldName = "CrmEmpresaId";
            this.colCrmEmpresaId1.Name = "colCrmEmpresaId1";
            // 
            // colGestionCodigo
            // 
            this.colGestionCodigo.FieldName = "GestionCodigo";
            this.colGestionCodigo.Name = "colGestionCodigo";
            this.colGestionCodigo.Visible = true;
            this.colGestionCodigo.VisibleIndex = 0;
            // 
            // colGestionFecha
            // 
            this.colGestionFecha.Caption = "F. Gestion";
            this.colGestionFecha.FieldName = "GestionFecha";
            this.colGestionFecha.Name = "colGestionFecha";
            this.colGestionFecha.Visible = true;
            this.colGestionFecha.VisibleIndex = 2;
            // 
            // colGestionHora
            // 
            this.colGestionHora.Caption = "Hora Gestion";
            this.colGestionHora.DisplayFormat.FormatString = "HH:mm tt";
            this.colGestionHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGestionHora.FieldName = "GestionHora";
            this.colGestionHora.Name = "colGestionHora";
            this.colGestionHora.Visible = true;
            this.colGestionHora.VisibleIndex = 3;
            // 
            // colGestionResultadoCodigo
            // 
            this.colGestionResultadoCodigo.FieldName = "GestionResultadoCodigo";
            this.colGestionResultadoCodigo.Name = "colGestionResultadoCodigo";
            this.colGestionResultadoCodigo.Visible = true;
            this.colGestionResultadoCodigo.VisibleIndex = 4;
            // 
            // colGestionProximaFecha
            // 
            this.colGestionProximaFecha.Caption = "F. Próx. Gestión";
            this.colGestionProximaFecha.FieldName = "GestionProximaFecha";
            this.colGestionProximaFecha.Name = "colGestionProximaFecha";
            this.colGestionProximaFecha.Visible = true;
            this.colGestionProximaFecha.VisibleIndex = 6;
            // 
            // colGestionProximaHora
            // 
            this.colGestionProximaHora.Caption = "H. Próx. Gestión";
            this.colGestionProximaHora.DisplayFormat.FormatString = "HH:mm tt";
            this.colGestionProximaHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGestionProximaHora.FieldName = "GestionProximaHora";
            this.colGestionProximaHora.Name = "colGestionProximaHora";
            this.colGestionProximaHora.Visible = true;
            this.colGestionProximaHora.VisibleIndex = 7;
            // 
            // colProximaGestionFinalizada
            // 
            this.colProximaGestionFinalizada.FieldName = "ProximaGestionFinalizada";
            this.colProximaGestionFinalizada.Name = "colProximaGestionFinalizada";
            this.colProximaGestionFinalizada.Visible = true;
            this.colProximaGestionFinalizada.VisibleIndex = 8;
            // 
            // colObservaciones
            // 
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.Visible = true;
            this.colObservaciones.VisibleIndex = 9;
            // 
            // colLugar
            // 
            this.colLugar.FieldName = "Lugar";
            this.colLugar.Name = "colLugar";
            this.colLugar.Visible = true;
            this.colLugar.VisibleIndex = 10;
            // 
            // colInformacion
            // 
            this.colInformacion.FieldName = "Informacion";
            this.colInformacion.Name = "colInformacion";
            this.colInformacion.Visible = true;
            this.colInformacion.VisibleIndex = 11;
            // 
            // colCreado
            // 
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            // 
            // colModificado
            // 
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            // 
            // colGestionNombre
            // 
            this.colGestionNombre.FieldName = "GestionNombre";
            this.colGestionNombre.Name = "colGestionNombre";
            this.colGestionNombre.Visible = true;
            this.colGestionNombre.VisibleIndex = 1;
            // 
            // colGestionResultadoNombre
            // 
            this.colGestionResultadoNombre.FieldName = "GestionResultadoNombre";
            this.colGestionResultadoNombre.Name = "colGestionResultadoNombre";
            this.colGestionResultadoNombre.Visible = true;
            this.colGestionResultadoNombre.VisibleIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButtonGestionNueva);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(412, 29);
            this.panel1.TabIndex = 3;
            // 
            // simpleButtonGestionNueva
            // 
            this.simpleButtonGestionNueva.Location = new System.Drawing.Point(3, 3);
            this.simpleButtonGestionNueva.Name = "simpleButtonGestionNueva";
            this.simpleButtonGestionNueva.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonGestionNueva.TabIndex = 0;
            this.simpleButtonGestionNueva.Text = "Nueva";
            this.simpleButtonGestionNueva.Click += new System.EventHandler(this.simpleButtonGestionNueva_Click);
            // 
            // tabPageContactos
            // 
            this.tabPageContactos.Controls.Add(this.gridControlContactos);
            this.tabPageContactos.Controls.Add(this.panel2);
            this.tabPageContactos.Location = new System.Drawing.Point(4, 22);
            this.tabPageContactos.Name = "tabPageContactos";
            this.tabPageContactos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageContactos.Size = new System.Drawing.Size(428, 411);
            this.tabPageContactos.TabIndex = 0;
            this.tabPageContactos.Text = "Contactos";
            this.tabPageContactos.UseVisualStyleBackColor = true;
            // 
            // gridControlContactos
            // 
            this.gridControlContactos.DataSource = this.bindingSourceCrmContactos;
            this.gridControlContactos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlContactos.Location = new System.Drawing.Point(3, 32);
            this.gridControlContactos.MainView = this.gridViewContactos;
            this.gridControlContactos.Name = "gridControlContactos";
            this.gridControlContactos.Size = new System.Drawing.Size(422, 376);
            this.gridControlContactos.TabIndex = 3;
            this.gridControlContactos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContactos});
            // 
            // bindingSourceCrmContactos
            // 
            this.bindingSourceCrmContactos.DataSource = typeof(Beltatra.FACT.VO.CrmContactoVO);
            // 
            // gridViewContactos
            // 
            this.gridViewContactos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colCrmEmpresaId,
            this.colNombre1,
            this.colCargo,
            this.colTelefono1,
            this.colTelefono2,
            this.colNacimiento,
            this.colCreado1,
            this.colModificado1,
            this.colActivo1});
            this.gridViewContactos.GridControl = this.gridControlContactos;
            this.gridViewContactos.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewContactos.Name = "gridViewContactos";
            this.gridViewContactos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewContactos.OptionsBehavior.Editable = false;
            this.gridViewContactos.OptionsBehavior.ReadOnly = true;
            this.gridViewContactos.OptionsFind.FindNullPrompt = "Escriba el texto aqui para buscar...";
            this.gridViewContactos.OptionsSelection.MultiSelect = true;
            this.gridViewContactos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewContactos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewContactos.OptionsView.ShowFooter = true;
            this.gridViewContactos.OptionsView.ShowGroupPanel = false;
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colCrmEmpresaId
            // 
            this.colCrmEmpresaId.FieldName = "CrmEmpresaId";
            this.colCrmEmpresaId.Name = "colCrmEmpresaId";
            // 
            // colNombre1
            // 
            this.colNombre1.FieldName = "Nombre";
            this.colNombre1.Name = "colNombre1";
            this.colNombre1.Visible = true;
            this.colNombre1.VisibleIndex = 0;
            // 
            // colCargo
            // 
            this.colCargo.FieldName = "Cargo";
            this.colCargo.Name = "colCargo";
            this.colCargo.Visible = true;
            this.colCargo.VisibleIndex = 1;
            // 
            // colTelefono1
            // 
            this.colTelefono1.FieldName = "Telefono1";
            this.colTelefono1.Name = "colTelefono1";
            this.colTelefono1.Visible = true;
            this.colTelefono1.VisibleIndex = 2;
            // 
            // colTelefono2
            // 
            this.colTelefono2.FieldName = "Telefono2";
            this.colTelefono2.Name = "colTelefono2";
            this.colTelefono2.Visible = true;
            this.colTelefono2.VisibleIndex = 3;
            // 
            // colNacimiento
            // 
            this.colNacimiento.FieldName = "Nacimiento";
            this.colNacimiento.Name = "colNacimiento";
            this.colNacimiento.Visible = true;
            this.colNacimiento.VisibleIndex = 4;
            // 
            // colCreado1
            // 
            this.colCreado1.FieldName = "Creado";
            this.colCreado1.Name = "colCreado1";
            this.colCreado1.Visible = true;
            this.colCreado1.VisibleIndex = 5;
            // 
            // colModificado1
            // 
            this.colModificado1.FieldName = "Modificado";
            this.colModificado1.Name = "colModificado1";
            this.colModificado1.Visible = true;
            this.colModificado1.VisibleIndex = 6;
            // 
            // colActivo1
            // 
            this.colActivo1.FieldName = "Activo";
            this.colActivo1.Name = "colActivo1";
            this.colActivo1.Visible = true;
            this.colActivo1.VisibleIndex = 7;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.simpleButtonContactoNuevo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(422, 29);
            this.panel2.TabIndex = 4;
            // 
            // simpleButtonContactoNuevo
            // 
            this.simpleButtonContactoNuevo.Location = new System.Drawing.Point(3, 3);
            this.simpleButtonContactoNuevo.Name = "simpleButtonContactoNuevo";
            this.simpleButtonContactoNuevo.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonContactoNuevo.TabIndex = 0;
            this.simpleButtonContactoNuevo.Text = "Nuevo";
            this.simpleButtonContactoNuevo.Click += new System.EventHandler(this.simpleButtonContactoNuevo_Click);
            // 
            // tabPageCompetencia
            // 
            this.tabPageCompetencia.Controls.Add(this.gridControlCompetencia);
            this.tabPageCompetencia.Controls.Add(this.panel3);
            this.tabPageCompetencia.Location = new System.Drawing.Point(4, 22);
            this.tabPageCompetencia.Name = "tabPageCompetencia";
            this.tabPageCompetencia.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCompetencia.Size = new System.Drawing.Size(428, 411);
            this.tabPageCompetencia.TabIndex = 1;
            this.tabPageCompetencia.Text = "Competencia";
            this.tabPageCompetencia.UseVisualStyleBackColor = true;
            // 
            // gridControlCompetencia
            // 
            this.gridControlCompetencia.DataSource = this.bindingSourceCrmCompetidores;
            this.gridControlCompetencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCompetencia.Location = new System.Drawing.Point(3, 32);
            this.gridControlCompetencia.MainView = this.gridViewCompetencia;
            this.gridControlCompetencia.Name = "gridControlCompetencia";
            this.gridControlCompetencia.Size = new System.Drawing.Size(422, 376);
            this.gridControlCompetencia.TabIndex = 3;
            this.gridControlCompetencia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCompetencia});
            // 
            // bindingSourceCrmCompetidores
            // 
            this.bindingSourceCrmCompetidores.DataSource = typeof(Beltatra.FACT.VO.CrmCompetidorVO);
            // 
            // gridViewCompetencia
            // 
            this.gridViewCompetencia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId2,
            this.colEmpresaId,
            this.colCompetidorCodigo,
            this.colServicioTipo,
            this.colServicioDescripcion,
            this.colFacturacion,
            this.colPorcentaje,
            this.colCreado2,
            this.colModificado2});
            this.gridViewCompetencia.GridControl = this.gridControlCompetencia;
            this.gridViewCompetencia.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewCompetencia.Name = "gridViewCompetencia";
            this.gridViewCompetencia.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCompetencia.OptionsBehavior.Editable = false;
            this.gridViewCompetencia.OptionsBehavior.ReadOnly = true;
            this.gridViewCompetencia.OptionsFind.FindNullPrompt = "Escriba el texto aqui para buscar...";
            this.gridViewCompetencia.OptionsSelection.MultiSelect = true;
            this.gridViewCompetencia.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewCompetencia.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCompetencia.OptionsView.ShowFooter = true;
            this.gridViewCompetencia.OptionsView.ShowGroupPanel = false;
            // 
            // colId2
            // 
            this.colId2.FieldName = "Id";
            this.colId2.Name = "colId2";
            // 
            // colEmpresaId
            // 
            this.colEmpresaId.FieldName = "CrmEmpresaId";
            this.colEmpresaId.Name = "colEmpresaId";
            // 
            // colCompetidorCodigo
            // 
            this.colCompetidorCodigo.FieldName = "CompetidorCodigo";
            this.colCompetidorCodigo.Name = "colCompetidorCodigo";
            this.colCompetidorCodigo.Visible = true;
            this.colCompetidorCodigo.VisibleIndex = 0;
            // 
            // colServicioTipo
            // 
            this.colServicioTipo.FieldName = "ServicioTipo";
            this.colServicioTipo.Name = "colServicioTipo";
            this.colServicioTipo.Visible = true;
            this.colServicioTipo.VisibleIndex = 1;
            // 
            // colServicioDescripcion
            // 
            this.colServicioDescripcion.FieldName = "ServicioDescripcion";
            this.colServicioDescripcion.Name = "colServicioDescripcion";
            this.colServicioDescripcion.Visible = true;
            this.colServicioDescripcion.VisibleIndex = 2;
            // 
            // colFacturacion
            // 
            this.colFacturacion.DisplayFormat.FormatString = "c2";
            this.colFacturacion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFacturacion.FieldName = "Facturacion";
            this.colFacturacion.Name = "colFacturacion";
            this.colFacturacion.Visible = true;
            this.colFacturacion.VisibleIndex = 3;
            // 
            // colPorcentaje
            // 
            this.colPorcentaje.DisplayFormat.FormatString = "c2";
            this.colPorcentaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPorcentaje.FieldName = "Porcentaje";
            this.colPorcentaje.Name = "colPorcentaje";
            this.colPorcentaje.Visible = true;
            this.colPorcentaje.VisibleIndex = 4;
            // 
            // colCreado2
            // 
            this.colCreado2.FieldName = "Creado";
            this.colCreado2.Name = "colCreado2";
            // 
            // colModificado2
            // 
            this.colModificado2.FieldName = "Modificado";
            this.colModificado2.Name = "colModificado2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.simpleButtonCompetidorNuevo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(422, 29);
            this.panel3.TabIndex = 5;
            // 
            // simpleButtonCompetidorNuevo
            // 
            this.simpleButtonCompetidorNuevo.Location = new System.Drawing.Point(3, 3);
            this.simpleButtonCompetidorNuevo.Name = "simpleButtonCompetidorNuevo";
            this.simpleButtonCompetidorNuevo.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCompetidorNuevo.TabIndex = 0;
            this.simpleButtonCompetidorNuevo.Text = "Nuevo";
            this.simpleButtonCompetidorNuevo.Click += new System.EventHandler(this.simpleButtonCompetidorNuevo_Click);
            // 
            // textEditObservaciones
            // 
            this.textEditObservaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textEditObservaciones.Location = new System.Drawing.Point(9, 360);
            this.textEditObservaciones.MenuManager = this.barManager1;
            this.textEditObservaciones.Name = "textEditObservaciones";
            this.textEditObservaciones.Properties.MaxLength = 4000;
            this.textEditObservaciones.Size = new System.Drawing.Size(626, 149);
            this.textEditObservaciones.TabIndex = 38;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.spinEditLocalCantidad);
            this.groupControl1.Controls.Add(this.LabelPaquetesKilos);
            this.groupControl1.Controls.Add(this.spinEditPaquetesKilos);
            this.groupControl1.Controls.Add(this.spinEditPaquetesCantidad);
            this.groupControl1.Controls.Add(this.checkEditPaquetesUsa);
            this.groupControl1.Controls.Add(this.spinEditSobreCantidad);
            this.groupControl1.Controls.Add(this.checkEditSobreUsa);
            this.groupControl1.Controls.Add(this.spinEditValijaMensualCantidad);
            this.groupControl1.Controls.Add(this.checkEditValijaMensualUsa);
            this.groupControl1.Controls.Add(this.spinEditValijaSemanalCantidad);
            this.groupControl1.Controls.Add(this.checkEditValijaSemanalUsa);
            this.groupControl1.Controls.Add(this.spinEditValijaDiariaCantidad);
            this.groupControl1.Controls.Add(this.checkEditValijaDiariaUsa);
            this.groupControl1.Controls.Add(this.spinEditUrgenteCantidad);
            this.groupControl1.Controls.Add(this.checkEditUrgenteUsa);
            this.groupControl1.Controls.Add(this.spinEditInternacionalCantidad);
            this.groupControl1.Controls.Add(this.checkEditInternacionalUsa);
            this.groupControl1.Controls.Add(this.spinEditCargaCantidad);
            this.groupControl1.Controls.Add(this.checkEditCargaUsa);
            this.groupControl1.Controls.Add(this.spinEditNacionalCantidad);
            this.groupControl1.Controls.Add(this.checkEditNacionalUsa);
            this.groupControl1.Controls.Add(this.checkEditLocalUsa);
            this.groupControl1.Location = new System.Drawing.Point(439, 66);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(196, 280);
            this.groupControl1.TabIndex = 39;
            this.groupControl1.Text = "Plantaforma";
            // 
            // codigosCtrlCrmEstado
            // 
            this.codigosCtrlCrmEstado.ClienteCodigoFiltro = null;
            this.codigosCtrlCrmEstado.CodigoRuta = 0;
            this.codigosCtrlCrmEstado.CompletarConCeros = null;
            this.codigosCtrlCrmEstado.EnMayuscula = false;
            this.codigosCtrlCrmEstado.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosCtrlCrmEstado.FormularioPadre = null;
            this.codigosCtrlCrmEstado.Location = new System.Drawing.Point(532, 42);
            this.codigosCtrlCrmEstado.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCrmEstado.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCrmEstado.Name = "codigosCtrlCrmEstado";
            this.codigosCtrlCrmEstado.Size = new System.Drawing.Size(301, 20);
            this.codigosCtrlCrmEstado.SoloLectura = false;
            this.codigosCtrlCrmEstado.TabIndex = 44;
            this.codigosCtrlCrmEstado.TipoListado = Beltatra.FACT.Ctrls.CualEn.CrmEmpresaEstado;
            this.codigosCtrlCrmEstado.Valor = "";
            // 
            // codigosCtrlCrmPagoForma
            // 
            this.codigosCtrlCrmPagoForma.ClienteCodigoFiltro = null;
            this.codigosCtrlCrmPagoForma.CodigoRuta = 0;
            this.codigosCtrlCrmPagoForma.CompletarConCeros = null;
            this.codigosCtrlCrmPagoForma.EnMayuscula = false;
            this.codigosCtrlCrmPagoForma.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosCtrlCrmPagoForma.FormularioPadre = null;
            this.codigosCtrlCrmPagoForma.Location = new System.Drawing.Point(84, 318);
            this.codigosCtrlCrmPagoForma.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCrmPagoForma.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCrmPagoForma.Name = "codigosCtrlCrmPagoForma";
            this.codigosCtrlCrmPagoForma.Size = new System.Drawing.Size(348, 20);
            this.codigosCtrlCrmPagoForma.SoloLectura = false;
            this.codigosCtrlCrmPagoForma.TabIndex = 49;
            this.codigosCtrlCrmPagoForma.TipoListado = Beltatra.FACT.Ctrls.CualEn.CrmPagoForma;
            this.codigosCtrlCrmPagoForma.Valor = "";
            // 
            // codigosCtrlCrmActividad
            // 
            this.codigosCtrlCrmActividad.ClienteCodigoFiltro = null;
            this.codigosCtrlCrmActividad.CodigoRuta = 0;
            this.codigosCtrlCrmActividad.CompletarConCeros = null;
            this.codigosCtrlCrmActividad.EnMayuscula = false;
            this.codigosCtrlCrmActividad.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosCtrlCrmActividad.FormularioPadre = null;
            this.codigosCtrlCrmActividad.Location = new System.Drawing.Point(84, 274);
            this.codigosCtrlCrmActividad.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCrmActividad.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCrmActividad.Name = "codigosCtrlCrmActividad";
            this.codigosCtrlCrmActividad.Size = new System.Drawing.Size(348, 20);
            this.codigosCtrlCrmActividad.SoloLectura = false;
            this.codigosCtrlCrmActividad.TabIndex = 49;
            this.codigosCtrlCrmActividad.TipoListado = Beltatra.FACT.Ctrls.CualEn.CrmActividad;
            this.codigosCtrlCrmActividad.Valor = "";
            // 
            // codigosCtrlCrmGrupo
            // 
            this.codigosCtrlCrmGrupo.ClienteCodigoFiltro = null;
            this.codigosCtrlCrmGrupo.CodigoRuta = 0;
            this.codigosCtrlCrmGrupo.CompletarConCeros = null;
            this.codigosCtrlCrmGrupo.EnMayuscula = false;
            this.codigosCtrlCrmGrupo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosCtrlCrmGrupo.FormularioPadre = null;
            this.codigosCtrlCrmGrupo.Location = new System.Drawing.Point(191, 253);
            this.codigosCtrlCrmGrupo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCrmGrupo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCrmGrupo.Name = "codigosCtrlCrmGrupo";
            this.codigosCtrlCrmGrupo.Size = new System.Drawing.Size(241, 20);
            this.codigosCtrlCrmGrupo.SoloLectura = false;
            this.codigosCtrlCrmGrupo.TabIndex = 49;
            this.codigosCtrlCrmGrupo.TipoListado = Beltatra.FACT.Ctrls.CualEn.CrmGrupos;
            this.codigosCtrlCrmGrupo.Valor = "";
            // 
            // textEditVia
            // 
            this.textEditVia.EditValue = "";
            this.textEditVia.Location = new System.Drawing.Point(84, 106);
            this.textEditVia.Name = "textEditVia";
            this.textEditVia.Properties.MaxLength = 5;
            this.textEditVia.Size = new System.Drawing.Size(26, 20);
            this.textEditVia.TabIndex = 54;
            // 
            // textEditNumero
            // 
            this.textEditNumero.EditValue = "";
            this.textEditNumero.Location = new System.Drawing.Point(334, 106);
            this.textEditNumero.Name = "textEditNumero";
            this.textEditNumero.Properties.MaxLength = 5;
            this.textEditNumero.Size = new System.Drawing.Size(48, 20);
            this.textEditNumero.TabIndex = 1;
            // 
            // textEditPiso
            // 
            this.textEditPiso.EditValue = "";
            this.textEditPiso.Location = new System.Drawing.Point(384, 106);
            this.textEditPiso.Name = "textEditPiso";
            this.textEditPiso.Properties.MaxLength = 5;
            this.textEditPiso.Size = new System.Drawing.Size(48, 20);
            this.textEditPiso.TabIndex = 1;
            // 
            // CrmEmpresaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 541);
            this.Controls.Add(this.textEditVia);
            this.Controls.Add(this.codigosCtrlCrmGrupo);
            this.Controls.Add(this.codigosCtrlCrmActividad);
            this.Controls.Add(this.codigosCtrlCrmPagoForma);
            this.Controls.Add(this.codigosCtrlCrmEstado);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.textEditObservaciones);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.textEditRazonSocial);
            this.Controls.Add(this.textEditNombreFenlarexl);
            this.Controls.Add(this.textEditIdentificacionFiscal);
            this.Controls.Add(this.textEditDireccion);
            this.Controls.Add(this.textEditTelefono1);
            this.Controls.Add(this.textEditTelefono2);
            this.Controls.Add(this.textEditEmail);
            this.Controls.Add(this.textEditWeb);
            this.Controls.Add(this.textEditFax);
            this.Controls.Add(this.textEditPoblacion);
            this.Controls.Add(this.textEditProvincia);
            this.Controls.Add(this.textEditCodigoPostal);
            this.Controls.Add(this.textEditFranquiciaCodigo);
            this.Controls.Add(this.dateEditAlta);
            this.Controls.Add(this.textEditCodigo);
            this.Controls.Add(this.spinEditFacturacionAnual);
            this.Controls.Add(this.textEditPersonaCodigo);
            this.Controls.Add(this.textEditContactoPrincipal);
            this.Controls.Add(this.textEditPiso);
            this.Controls.Add(this.textEditNumero);
            this.Controls.Add(this.textEditZonaCodigo);
            this.Controls.Add(this.checkEditIntransferible);
            this.Controls.Add(this.spinEditSeguroPorcentaje);
            this.Controls.Add(this.LabelRazonSocial);
            this.Controls.Add(this.LabelNombreFenlarexl);
            this.Controls.Add(this.LabelIdentificacionFiscal);
            this.Controls.Add(this.LabelDireccion);
            this.Controls.Add(this.LabelTelefono1);
            this.Controls.Add(this.LabelTelefono2);
            this.Controls.Add(this.LabelEmail);
            this.Controls.Add(this.LabelWeb);
            this.Controls.Add(this.LabelFax);
            this.Controls.Add(this.LabelPoblacion);
            this.Controls.Add(this.LabelProvincia);
            this.Controls.Add(this.LabelCodigoPostal);
            this.Controls.Add(this.LabelGrupo);
            this.Controls.Add(this.LabelFranquiciaCodigo);
            this.Controls.Add(this.LabelObservaciones);
            this.Controls.Add(this.LabelEstadoCodigo);
            this.Controls.Add(this.LabelAlta);
            this.Controls.Add(this.LabelCodigo);
            this.Controls.Add(this.LabelFormaPagoCodigo);
            this.Controls.Add(this.LabelFacturacionAnual);
            this.Controls.Add(this.LabelPersonaCodigo);
            this.Controls.Add(this.LabelContactoPrincipal);
            this.Controls.Add(this.LabelZonaCodigo);
            this.Controls.Add(this.LabelActividadCodigo);
            this.Controls.Add(this.LabelSeguroPorcentaje);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(950, 580);
            this.Name = "CrmEmpresaForm";
            this.Text = "Mantenimiento de Empresa";
            this.Load += new System.EventHandler(this.CrmEmpresaForm_Load);
            this.Shown += new System.EventHandler(this.CrmEmpresaForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRazonSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombreFenlarexl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIdentificacionFiscal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefono1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefono2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFranquiciaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAlta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAlta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFacturacionAnual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPersonaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContactoPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLocalUsa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLocalCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNacionalUsa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNacionalCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargaUsa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargaCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInternacionalUsa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInternacionalCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUrgenteUsa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditUrgenteCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValijaDiariaUsa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValijaDiariaCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValijaSemanalUsa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValijaSemanalCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValijaMensualUsa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValijaMensualCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSobreUsa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSobreCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPaquetesUsa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPaquetesCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPaquetesKilos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZonaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIntransferible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSeguroPorcentaje.Properties)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageGestiones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGestiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCrmGestiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGestiones)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabPageContactos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContactos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCrmContactos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContactos)).EndInit();
            this.panel2.ResumeLayout(false);
            this.tabPageCompetencia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompetencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCrmCompetidores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompetencia)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPiso.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
