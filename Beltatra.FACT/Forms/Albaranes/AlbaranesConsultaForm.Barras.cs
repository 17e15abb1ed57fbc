/*
 * Sets up the form's bars: the main toolbar's buttons, with their text, images, ids and click
 * handlers; the nested submenus of change actions; the bottom status bar; and the four dock panels
 * tied to barManager1. Captions, names and category GUIDs are read from StringTable by number.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime;
using System.Windows.Forms;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Articulos;
using Beltatra.FACT.Forms.Ventas;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Reportes;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using Microsoft.Reporting.WinForms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.VO;
using DevExpress.Docs;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Sepa;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.Forms.Albaranes {
    public partial class AlbaranesConsultaForm : Beltatra.FACT.DvxBase.BaseForm {
        /// <summary>
        /// Only sets properties, so every bar and item it uses must already exist before this runs.
        /// The two local objects become the tooltip of barButtonItemRecuperarVolPesWS.
        /// </summary>
        private void InitializeComponentPart3() {
            DevExpress.Utils.SuperToolTip c = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem d = new DevExpress.Utils.ToolTipItem();
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAbrir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNuevo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemLocalNuevo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemBorrar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemActualizar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemVer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImprimir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImprimirTermica, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemCambios, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemValorar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFacturar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFacturarSociedad, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemLimpiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSeleccionarTodo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemActualizarEstados, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTransmitir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemRecuperarVolPesWS, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            bar2.OptionsBar.DrawBorder = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = StringTable.Get(116224);
            barButtonItemAbrir.Caption = StringTable.Get(128396);
            barButtonItemAbrir.CategoryGuid = new System.Guid(StringTable.Get(427599));
            barButtonItemAbrir.Id = 0;
            barButtonItemAbrir.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Abrir16;
            barButtonItemAbrir.Name = StringTable.Get(128407);
            barButtonItemAbrir.ItemClick += barButtonItemAbrir_ItemClick;
            barButtonItemNuevo.Caption = StringTable.Get(293257);
            barButtonItemNuevo.CategoryGuid = new System.Guid(StringTable.Get(427599));
            barButtonItemNuevo.Id = 1;
            barButtonItemNuevo.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.AlbaranEnvio16;
            barButtonItemNuevo.Name = StringTable.Get(128455);
            barButtonItemNuevo.ItemClick += barButtonItemNuevo_ItemClick;
            barButtonItemLocalNuevo.Caption = StringTable.Get(176090);
            barButtonItemLocalNuevo.CategoryGuid = new System.Guid(StringTable.Get(427599));
            barButtonItemLocalNuevo.Id = 31;
            barButtonItemLocalNuevo.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.AlbaranUrbano16;
            barButtonItemLocalNuevo.Name = StringTable.Get(455335);
            barButtonItemLocalNuevo.ItemClick += barButtonItemLocalNuevo_ItemClick;
            barButtonItemBorrar.Caption = StringTable.Get(114468);
            barButtonItemBorrar.CategoryGuid = new System.Guid(StringTable.Get(427599));
            barButtonItemBorrar.Id = 2;
            barButtonItemBorrar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Borrar16;
            barButtonItemBorrar.Name = StringTable.Get(128492);
            barButtonItemBorrar.ItemClick += barButtonItemBorrar_ItemClick;
            barButtonItemActualizar.Caption = StringTable.Get(44061);
            barButtonItemActualizar.CategoryGuid = new System.Guid(StringTable.Get(427599));
            barButtonItemActualizar.Id = 3;
            barButtonItemActualizar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Actualizar16v2;
            barButtonItemActualizar.Name = StringTable.Get(128531);
            barButtonItemActualizar.ItemClick += barButtonItemActualizar_ItemClick;
            barButtonItemVer.Caption = StringTable.Get(108145);
            barButtonItemVer.CategoryGuid = new System.Guid(StringTable.Get(427599));
            barButtonItemVer.Id = 4;
            barButtonItemVer.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Ver16;
            barButtonItemVer.Name = StringTable.Get(128578);
            barButtonItemVer.ItemClick += barButtonItemVer_ItemClick;
            barButtonItemImprimir.Caption = StringTable.Get(135429);
            barButtonItemImprimir.CategoryGuid = new System.Guid(StringTable.Get(427599));
            barButtonItemImprimir.Id = 5;
            barButtonItemImprimir.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Imprimir16;
            barButtonItemImprimir.Name = StringTable.Get(128611);
            barButtonItemImprimir.ItemClick += barButtonItemImprimir_ItemClick;
            barButtonItemImprimirTermica.Caption = StringTable.Get(171997);
            barButtonItemImprimirTermica.CategoryGuid = new System.Guid(StringTable.Get(427599));
            barButtonItemImprimirTermica.Id = 34;
            barButtonItemImprimirTermica.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Etiqueta161;
            barButtonItemImprimirTermica.Name = StringTable.Get(427672);
            barButtonItemImprimirTermica.ItemClick += barButtonItemImprimirTermica_ItemClick;
            barSubItemCambios.Caption = StringTable.Get(129059);
            barSubItemCambios.CategoryGuid = new System.Guid(StringTable.Get(427444));
            barSubItemCambios.Id = 12;
            barSubItemCambios.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CambiarTipoServicio16;
            ((DevExpress.XtraBars.BarLinkContainerItem)(barSubItemCambios)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRecanalizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClienteCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDepartamentoCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDepartamentoBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCambiarCeco, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemBorrarCeco, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemArticulos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTransitoCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFechaCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBultosCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPesoCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCambiarMensajero, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOpcionesDeEnvio),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCambiarEstado),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCambiarReferencias, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemZonaOrigenCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemZonaDestinoCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZonasEstablecer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAutoCompletarDatosCliPropios),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAlbaranDuplicar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItemPortesCambiar, false)});
            barSubItemCambios.Name = StringTable.Get(129074);
            barButtonItemRecanalizar.Caption = StringTable.Get(455382);
            barButtonItemRecanalizar.Id = 63;
            barButtonItemRecanalizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CanalizacionesActualizar16;
            barButtonItemRecanalizar.Name = StringTable.Get(455439);
            barButtonItemRecanalizar.ItemClick += barButtonItemRecanalizar_ItemClick;
            barButtonItemClienteCambiar.Caption = StringTable.Get(427830);
            barButtonItemClienteCambiar.CategoryGuid = new System.Guid(StringTable.Get(427444));
            barButtonItemClienteCambiar.Id = 13;
            barButtonItemClienteCambiar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiosCliente16;
            barButtonItemClienteCambiar.Name = StringTable.Get(427861);
            barButtonItemClienteCambiar.ItemClick += barButtonItemClienteCambiar_ItemClick;
            barButtonItemDepartamentoCambiar.Caption = StringTable.Get(427916);
            barButtonItemDepartamentoCambiar.CategoryGuid = new System.Guid(StringTable.Get(427444));
            barButtonItemDepartamentoCambiar.Id = 14;
            barButtonItemDepartamentoCambiar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarDepartamento16;
            barButtonItemDepartamentoCambiar.Name = StringTable.Get(427957);
            barButtonItemDepartamentoCambiar.ItemClick += barButtonItemDepartamentoCambiar_ItemClick;
            barButtonItemDepartamentoBorrar.Caption = StringTable.Get(429783);
            barButtonItemDepartamentoBorrar.Id = 49;
            barButtonItemDepartamentoBorrar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.BorrarDepartamento16;
            barButtonItemDepartamentoBorrar.Name = StringTable.Get(429822);
            barButtonItemDepartamentoBorrar.ItemClick += barButtonItemDepartamentoBorrar_ItemClick;
            barButtonItemCambiarCeco.Caption = StringTable.Get(455488);
            barButtonItemCambiarCeco.Id = 71;
            barButtonItemCambiarCeco.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            barButtonItemCambiarCeco.Name = StringTable.Get(455513);
            barButtonItemCambiarCeco.ItemClick += barButtonItemCambiarCeco_ItemClick;
            barButtonItemBorrarCeco.Caption = StringTable.Get(455562);
            barButtonItemBorrarCeco.Id = 72;
            barButtonItemBorrarCeco.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            barButtonItemBorrarCeco.Name = StringTable.Get(455585);
            barButtonItemBorrarCeco.ItemClick += barButtonItemBorrarCeco_ItemClick;
            barSubItemArticulos.Caption = StringTable.Get(97368);
            barSubItemArticulos.CategoryGuid = new System.Guid(StringTable.Get(427444));
            barSubItemArticulos.Id = 17;
            barSubItemArticulos.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarArticulo16;
            barSubItemArticulos.Name = StringTable.Get(428112);
            barButtonItemTransitoCambiar.Caption = StringTable.Get(428022);
            barButtonItemTransitoCambiar.CategoryGuid = new System.Guid(StringTable.Get(427444));
            barButtonItemTransitoCambiar.Id = 16;
            barButtonItemTransitoCambiar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarTransito16;
            barButtonItemTransitoCambiar.Name = StringTable.Get(428055);
            barButtonItemTransitoCambiar.ItemClick += barButtonItemTransitoCambiar_ItemClick;
            barButtonItemFechaCambiar.Caption = StringTable.Get(428151);
            barButtonItemFechaCambiar.CategoryGuid = new System.Guid(StringTable.Get(427444));
            barButtonItemFechaCambiar.Id = 18;
            barButtonItemFechaCambiar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarFecha16;
            barButtonItemFechaCambiar.Name = StringTable.Get(428178);
            barButtonItemFechaCambiar.ItemClick += barButtonItemFechaCambiar_ItemClick;
            barButtonItemBultosCambiar.Caption = StringTable.Get(428229);
            barButtonItemBultosCambiar.CategoryGuid = new System.Guid(StringTable.Get(427444));
            barButtonItemBultosCambiar.Id = 19;
            barButtonItemBultosCambiar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarBultos16;
            barButtonItemBultosCambiar.Name = StringTable.Get(428258);
            barButtonItemBultosCambiar.ItemClick += barButtonItemBultosCambiar_ItemClick;
            barButtonItemPesoCambiar.Caption = StringTable.Get(175244);
            barButtonItemPesoCambiar.CategoryGuid = new System.Guid(StringTable.Get(427444));
            barButtonItemPesoCambiar.Id = 20;
            barButtonItemPesoCambiar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarKilos16;
            barButtonItemPesoCambiar.Name = StringTable.Get(428311);
            barButtonItemPesoCambiar.ItemClick += barButtonItemPesoCambiar_ItemClick;
            barButtonItemCambiarMensajero.Caption = StringTable.Get(220355);
            barButtonItemCambiarMensajero.Id = 68;
            barButtonItemCambiarMensajero.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            barButtonItemCambiarMensajero.Name = StringTable.Get(220390);
            barButtonItemCambiarMensajero.ItemClick += barButtonItemCambiarMensajero_ItemClick;
            barButtonOpcionesDeEnvio.Caption = StringTable.Get(430710);
            barButtonOpcionesDeEnvio.Id = 59;
            barButtonOpcionesDeEnvio.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CambiarOpcionesEnvio16;
            barButtonOpcionesDeEnvio.Name = StringTable.Get(430761);
            barButtonOpcionesDeEnvio.ItemClick += barButtonOpcionesDeEnvio_ItemClick;
            barButtonItemCambiarEstado.Caption = StringTable.Get(220167);
            barButtonItemCambiarEstado.Id = 60;
            barButtonItemCambiarEstado.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CambiarEstado16;
            barButtonItemCambiarEstado.Name = StringTable.Get(220196);
            barButtonItemCambiarEstado.ItemClick += barButtonItemCambiarEstado_ItemClick;
            barButtonItemCambiarReferencias.Caption = StringTable.Get(455632);
            barButtonItemCambiarReferencias.Id = 64;
            barButtonItemCambiarReferencias.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CambiarReferencia16;
            barButtonItemCambiarReferencias.Name = StringTable.Get(455671);
            barButtonItemCambiarReferencias.ItemClick += barButtonItemCambiarReferencias_ItemClick;
            barSubItemZonaOrigenCambiar.Caption = StringTable.Get(428442);
            barSubItemZonaOrigenCambiar.CategoryGuid = new System.Guid(StringTable.Get(427444));
            barSubItemZonaOrigenCambiar.Id = 26;
            barSubItemZonaOrigenCambiar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarZonaOrigen16;
            barSubItemZonaOrigenCambiar.Name = StringTable.Get(428481);
            barSubItemZonaDestinoCambiar.Caption = StringTable.Get(428536);
            barSubItemZonaDestinoCambiar.CategoryGuid = new System.Guid(StringTable.Get(427444));
            barSubItemZonaDestinoCambiar.Id = 27;
            barSubItemZonaDestinoCambiar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarZonaDestino16;
            barSubItemZonaDestinoCambiar.Name = StringTable.Get(428577);
            barButtonItemZonasEstablecer.Caption = StringTable.Get(260065);
            barButtonItemZonasEstablecer.CategoryGuid = new System.Guid(StringTable.Get(427444));
            barButtonItemZonasEstablecer.Id = 15;
            barButtonItemZonasEstablecer.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Zonas16;
            barButtonItemZonasEstablecer.Name = StringTable.Get(260098);
            barButtonItemZonasEstablecer.ItemClick += barButtonItemZonasEstablecer_ItemClick;
            barButtonItemAutoCompletarDatosCliPropios.Caption = StringTable.Get(429627);
            barButtonItemAutoCompletarDatosCliPropios.Id = 47;
            barButtonItemAutoCompletarDatosCliPropios.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AutoCompletar16;
            barButtonItemAutoCompletarDatosCliPropios.Name = StringTable.Get(429700);
            barButtonItemAutoCompletarDatosCliPropios.ItemClick += barButtonItem6_ItemClick;
            barButtonItemAlbaranDuplicar.Caption = StringTable.Get(455734);
            barButtonItemAlbaranDuplicar.Id = 51;
            barButtonItemAlbaranDuplicar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.DuplicarAlbaran16;
            barButtonItemAlbaranDuplicar.Name = StringTable.Get(429926);
            barButtonItemAlbaranDuplicar.ItemClick += barButtonItemAlbaranDuplicar_ItemClick;
            barSubItem1.Caption = StringTable.Get(106696);
            barSubItem1.Id = 69;
            ((DevExpress.XtraBars.BarLinkContainerItem)(barSubItem1)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCargosMasivosManual),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAnticiposFacturar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemValoresManualCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAlbaranesValoracionAutomaticaBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAlbaranesValoracionBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAlbaranDuplicarConDatos),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemConsolidarAlbaranesFacturacion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            barSubItem1.Name = StringTable.Get(159121);
            barButtonItemCargosMasivosManual.Caption = StringTable.Get(426848);
            barButtonItemCargosMasivosManual.Id = 54;
            barButtonItemCargosMasivosManual.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CargosMasivosManual16;
            barButtonItemCargosMasivosManual.Name = StringTable.Get(430265);
            barButtonItemCargosMasivosManual.ItemClick += barButtonItemCargosMasivosManual_ItemClick;
            barButtonItemAnticiposFacturar.Caption = StringTable.Get(455775);
            barButtonItemAnticiposFacturar.Id = 55;
            barButtonItemAnticiposFacturar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.FacturarAnticipos16;
            barButtonItemAnticiposFacturar.Name = StringTable.Get(430367);
            barButtonItemAnticiposFacturar.ItemClick += barButtonItemAnticiposFacturar_ItemClick;
            barButtonItemValoresManualCambiar.Caption = StringTable.Get(455828);
            barButtonItemValoresManualCambiar.Id = 43;
            barButtonItemValoresManualCambiar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Valorar02B_16;
            barButtonItemValoresManualCambiar.Name = StringTable.Get(429470);
            barButtonItemValoresManualCambiar.ItemClick += barButtonItemValoresManualCambiar_ItemClick;
            barButtonItemAlbaranesValoracionAutomaticaBorrar.Caption = StringTable.Get(430111);
            barButtonItemAlbaranesValoracionAutomaticaBorrar.Id = 53;
            barButtonItemAlbaranesValoracionAutomaticaBorrar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.BorrarValoracion16;
            barButtonItemAlbaranesValoracionAutomaticaBorrar.Name = StringTable.Get(430168);
            barButtonItemAlbaranesValoracionAutomaticaBorrar.ItemClick += barButtonItemAlbaranesValoracionAutomaticaBorrar_ItemClick;
            barButtonItemAlbaranesValoracionBorrar.Caption = StringTable.Get(429983);
            barButtonItemAlbaranesValoracionBorrar.Id = 52;
            barButtonItemAlbaranesValoracionBorrar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.BorrarValoracion16;
            barButtonItemAlbaranesValoracionBorrar.Name = StringTable.Get(430034);
            barButtonItemAlbaranesValoracionBorrar.ItemClick += barButtonItemAlbaranesValoracionBorrar_ItemClick;
            barButtonItemAlbaranDuplicarConDatos.Caption = StringTable.Get(455879);
            barButtonItemAlbaranDuplicarConDatos.Id = 67;
            barButtonItemAlbaranDuplicarConDatos.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.DuplicarAlbaran16;
            barButtonItemAlbaranDuplicarConDatos.Name = StringTable.Get(455962);
            barButtonItemAlbaranDuplicarConDatos.ItemClick += barButtonDuplicarConDatos_ItemClick;
            barButtonItemConsolidarAlbaranesFacturacion.Caption = StringTable.Get(437530);
            barButtonItemConsolidarAlbaranesFacturacion.Id = 70;
            barButtonItemConsolidarAlbaranesFacturacion.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            barButtonItemConsolidarAlbaranesFacturacion.Name = StringTable.Get(456035);
            barButtonItemConsolidarAlbaranesFacturacion.ItemClick += barButtonItemConsolidarAlbaranesFacturacion_ItemClick;
            barButtonItemPortesCambiar.Caption = StringTable.Get(428360);
            barButtonItemPortesCambiar.CategoryGuid = new System.Guid(StringTable.Get(427444));
            barButtonItemPortesCambiar.Id = 21;
            barButtonItemPortesCambiar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarPortes16;
            barButtonItemPortesCambiar.Name = StringTable.Get(428389);
            barButtonItemValorar.Caption = StringTable.Get(189566);
            barButtonItemValorar.CategoryGuid = new System.Guid(StringTable.Get(427444));
            barButtonItemValorar.Id = 22;
            barButtonItemValorar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Valorar01V16;
            barButtonItemValorar.Name = StringTable.Get(189581);
            barButtonItemValorar.ItemClick += barButtonItemValorar_ItemClick;
            barButtonItemFacturar.Caption = StringTable.Get(456122);
            barButtonItemFacturar.CategoryGuid = new System.Guid(StringTable.Get(427599));
            barButtonItemFacturar.Id = 23;
            barButtonItemFacturar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Factura16;
            barButtonItemFacturar.Name = StringTable.Get(456139);
            barButtonItemFacturar.ItemClick += barButtonItemFacturar_ItemClick;
            barButtonItemFacturarSociedad.Caption = StringTable.Get(456182);
            barButtonItemFacturarSociedad.CategoryGuid = new System.Guid(StringTable.Get(427599));
            barButtonItemFacturarSociedad.Id = 28;
            barButtonItemFacturarSociedad.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Factura16;
            barButtonItemFacturarSociedad.Name = StringTable.Get(456221);
            barButtonItemFacturarSociedad.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemFacturarSociedad.ItemClick += barButtonItemFacturarSociedad_ItemClick;
            barButtonItemLimpiar.Caption = StringTable.Get(427729);
            barButtonItemLimpiar.CategoryGuid = new System.Guid(StringTable.Get(427599));
            barButtonItemLimpiar.Id = 29;
            barButtonItemLimpiar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.LimpiarGrid1601;
            barButtonItemLimpiar.Name = StringTable.Get(243668);
            barButtonItemLimpiar.ItemClick += barButtonItemLimpiar_ItemClick;
            barButtonItemSeleccionarTodo.Caption = StringTable.Get(290061);
            barButtonItemSeleccionarTodo.CategoryGuid = new System.Guid(StringTable.Get(427599));
            barButtonItemSeleccionarTodo.Id = 30;
            barButtonItemSeleccionarTodo.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Todos16;
            barButtonItemSeleccionarTodo.Name = StringTable.Get(427754);
            barButtonItemSeleccionarTodo.ItemClick += barButtonItemSeleccionarTodo_ItemClick;
            barButtonItemExportar.Caption = StringTable.Get(6694);
            barButtonItemExportar.CategoryGuid = new System.Guid(StringTable.Get(427599));
            barButtonItemExportar.Id = 32;
            barButtonItemExportar.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Exportar16;
            barButtonItemExportar.Name = StringTable.Get(128654);
            barButtonItemExportar.ItemClick += barButtonItemExportar_ItemClick;
            barButtonItemActualizarEstados.Caption = StringTable.Get(220515);
            barButtonItemActualizarEstados.Id = 42;
            barButtonItemActualizarEstados.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.ActualizarEstados16;
            barButtonItemActualizarEstados.Name = StringTable.Get(220975);
            barButtonItemActualizarEstados.ItemClick += barButtonItemAlbaranesActualizarEstadosMasivamente_ItemClick;
            barButtonItemTransmitir.Caption = StringTable.Get(221458);
            barButtonItemTransmitir.Id = 50;
            barButtonItemTransmitir.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.TransmitirAlbaranes16;
            barButtonItemTransmitir.Name = StringTable.Get(220687);
            barButtonItemTransmitir.ItemClick += barButtonItemTransmitir_ItemClick;
            barButtonItemRecuperarVolPesWS.Caption = StringTable.Get(430428);
            barButtonItemRecuperarVolPesWS.Id = 58;
            barButtonItemRecuperarVolPesWS.ImageOptions.Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.VolPesWS16;
            barButtonItemRecuperarVolPesWS.Name = StringTable.Get(456280);
            d.Text = StringTable.Get(430500);
            c.Items.Add(d);
            barButtonItemRecuperarVolPesWS.SuperTip = c;
            barButtonItemRecuperarVolPesWS.ItemClick += barButtonItemObtenerVolpes_ItemClick;
            bar3.BarName = StringTable.Get(116282);
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemAlbaran), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados)});
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = StringTable.Get(116282);
            barStaticItem1.Caption = StringTable.Get(62650);
            barStaticItem1.CategoryGuid = new System.Guid(StringTable.Get(427517));
            barStaticItem1.Id = 6;
            barStaticItem1.Name = StringTable.Get(108506);
            barStaticItemSID.Caption = StringTable.Get(7476);
            barStaticItemSID.CategoryGuid = new System.Guid(StringTable.Get(427517));
            barStaticItemSID.Id = 7;
            barStaticItemSID.Name = StringTable.Get(128242);
            barStaticItem2.Caption = StringTable.Get(135429);
            barStaticItem2.CategoryGuid = new System.Guid(StringTable.Get(427599));
            barStaticItem2.Id = 8;
            barStaticItem2.Name = StringTable.Get(108804);
            barStaticItemAlbaran.Caption = StringTable.Get(427811);
            barStaticItemAlbaran.CategoryGuid = new System.Guid(StringTable.Get(427517));
            barStaticItemAlbaran.Id = 9;
            barStaticItemAlbaran.Name = StringTable.Get(239742);
            barStaticItem3.Caption = StringTable.Get(128316);
            barStaticItem3.CategoryGuid = new System.Guid(StringTable.Get(427517));
            barStaticItem3.Id = 10;
            barStaticItem3.Name = StringTable.Get(109076);
            barStaticItemSeleccionados.Caption = StringTable.Get(7476);
            barStaticItemSeleccionados.CategoryGuid = new System.Guid(StringTable.Get(427517));
            barStaticItemSeleccionados.Id = 11;
            barStaticItemSeleccionados.Name = StringTable.Get(128343);
            ((System.Windows.Forms.Control)barDockControlTop).CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraBars.Controls.CustomControl)(barDockControlTop)).Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(1004, 48);
            ((System.Windows.Forms.Control)barDockControlBottom).CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 650);
            ((DevExpress.XtraBars.Controls.CustomControl)(barDockControlBottom)).Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(1004, 22);
            ((System.Windows.Forms.Control)barDockControlLeft).CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraBars.Controls.CustomControl)(barDockControlLeft)).Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 602);
            ((System.Windows.Forms.Control)barDockControlRight).CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1004, 48);
            ((DevExpress.XtraBars.Controls.CustomControl)(barDockControlRight)).Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 602);
            barButtonItemtransmitirComoPuente.Caption = StringTable.Get(428634);
            barButtonItemtransmitirComoPuente.CategoryGuid = new System.Guid(StringTable.Get(427599));
        }
    }
}
