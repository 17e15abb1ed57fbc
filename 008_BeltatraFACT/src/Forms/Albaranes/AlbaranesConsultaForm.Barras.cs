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
        /// Fills in the main toolbar (bar2), its nested change menus and the bottom status bar
        /// (bar3). The order of each LinksPersistInfo array is the order the buttons appear in.
        /// Every Id must stay unique within barManager1, because the bar manager uses Ids to match
        /// items to saved layouts. The dock sizes fit together: the top dock is 48 high and the
        /// bottom dock starts at y 650. That leaves the side docks 602 high (650 − 48), and the
        /// form client area is 1004 × 672.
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
            bar2.Text = StringTable.Get((System.Int32)(116224));
            ((DevExpress.XtraBars.BarItem)barButtonItemAbrir).Caption = StringTable.Get((System.Int32)(128396));
            ((DevExpress.XtraBars.BarItem)barButtonItemAbrir).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427599)));
            ((DevExpress.XtraBars.BarItem)barButtonItemAbrir).Id = 0;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemAbrir).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Abrir16;
            ((DevExpress.XtraBars.BarItem)barButtonItemAbrir).Name = StringTable.Get((System.Int32)(128407));
            ((DevExpress.XtraBars.BarItem)barButtonItemAbrir).ItemClick += barButtonItemAbrir_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemNuevo).Caption = StringTable.Get((System.Int32)(293257));
            ((DevExpress.XtraBars.BarItem)barButtonItemNuevo).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427599)));
            ((DevExpress.XtraBars.BarItem)barButtonItemNuevo).Id = 1;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemNuevo).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.AlbaranEnvio16;
            ((DevExpress.XtraBars.BarItem)barButtonItemNuevo).Name = StringTable.Get((System.Int32)(128455));
            ((DevExpress.XtraBars.BarItem)barButtonItemNuevo).ItemClick += barButtonItemNuevo_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemLocalNuevo).Caption = StringTable.Get((System.Int32)(176090));
            ((DevExpress.XtraBars.BarItem)barButtonItemLocalNuevo).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427599)));
            ((DevExpress.XtraBars.BarItem)barButtonItemLocalNuevo).Id = 31;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemLocalNuevo).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.AlbaranUrbano16;
            ((DevExpress.XtraBars.BarItem)barButtonItemLocalNuevo).Name = StringTable.Get((System.Int32)(455335));
            ((DevExpress.XtraBars.BarItem)barButtonItemLocalNuevo).ItemClick += barButtonItemLocalNuevo_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemBorrar).Caption = StringTable.Get((System.Int32)(114468));
            ((DevExpress.XtraBars.BarItem)barButtonItemBorrar).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427599)));
            ((DevExpress.XtraBars.BarItem)barButtonItemBorrar).Id = 2;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemBorrar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Borrar16;
            ((DevExpress.XtraBars.BarItem)barButtonItemBorrar).Name = StringTable.Get((System.Int32)(128492));
            ((DevExpress.XtraBars.BarItem)barButtonItemBorrar).ItemClick += barButtonItemBorrar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemActualizar).Caption = StringTable.Get((System.Int32)(44061));
            ((DevExpress.XtraBars.BarItem)barButtonItemActualizar).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427599)));
            ((DevExpress.XtraBars.BarItem)barButtonItemActualizar).Id = 3;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemActualizar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Actualizar16v2;
            ((DevExpress.XtraBars.BarItem)barButtonItemActualizar).Name = StringTable.Get((System.Int32)(128531));
            ((DevExpress.XtraBars.BarItem)barButtonItemActualizar).ItemClick += barButtonItemActualizar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemVer).Caption = StringTable.Get((System.Int32)(108145));
            ((DevExpress.XtraBars.BarItem)barButtonItemVer).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427599)));
            ((DevExpress.XtraBars.BarItem)barButtonItemVer).Id = 4;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemVer).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Ver16;
            ((DevExpress.XtraBars.BarItem)barButtonItemVer).Name = StringTable.Get((System.Int32)(128578));
            ((DevExpress.XtraBars.BarItem)barButtonItemVer).ItemClick += barButtonItemVer_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemImprimir).Caption = StringTable.Get((System.Int32)(135429));
            ((DevExpress.XtraBars.BarItem)barButtonItemImprimir).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427599)));
            ((DevExpress.XtraBars.BarItem)barButtonItemImprimir).Id = 5;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemImprimir).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Imprimir16;
            ((DevExpress.XtraBars.BarItem)barButtonItemImprimir).Name = StringTable.Get((System.Int32)(128611));
            ((DevExpress.XtraBars.BarItem)barButtonItemImprimir).ItemClick += barButtonItemImprimir_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemImprimirTermica).Caption = StringTable.Get((System.Int32)(171997));
            ((DevExpress.XtraBars.BarItem)barButtonItemImprimirTermica).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427599)));
            ((DevExpress.XtraBars.BarItem)barButtonItemImprimirTermica).Id = 34;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemImprimirTermica).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Etiqueta161;
            ((DevExpress.XtraBars.BarItem)barButtonItemImprimirTermica).Name = StringTable.Get((System.Int32)(427672));
            ((DevExpress.XtraBars.BarItem)barButtonItemImprimirTermica).ItemClick += barButtonItemImprimirTermica_ItemClick;
            ((DevExpress.XtraBars.BarItem)barSubItemCambios).Caption = StringTable.Get((System.Int32)(129059));
            ((DevExpress.XtraBars.BarItem)barSubItemCambios).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427444)));
            ((DevExpress.XtraBars.BarItem)barSubItemCambios).Id = 12;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barSubItemCambios).ImageOptions)).Image = global::Beltatra.FACT.Properties.Resources.CambiarTipoServicio16;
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
            ((DevExpress.XtraBars.BarItem)barSubItemCambios).Name = StringTable.Get((System.Int32)(129074));
            ((DevExpress.XtraBars.BarItem)barButtonItemRecanalizar).Caption = StringTable.Get((System.Int32)(455382));
            ((DevExpress.XtraBars.BarItem)barButtonItemRecanalizar).Id = 63;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemRecanalizar).ImageOptions)).Image = global::Beltatra.FACT.Properties.Resources.CanalizacionesActualizar16;
            ((DevExpress.XtraBars.BarItem)barButtonItemRecanalizar).Name = StringTable.Get((System.Int32)(455439));
            ((DevExpress.XtraBars.BarItem)barButtonItemRecanalizar).ItemClick += barButtonItemRecanalizar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemClienteCambiar).Caption = StringTable.Get((System.Int32)(427830));
            ((DevExpress.XtraBars.BarItem)barButtonItemClienteCambiar).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427444)));
            ((DevExpress.XtraBars.BarItem)barButtonItemClienteCambiar).Id = 13;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemClienteCambiar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiosCliente16;
            ((DevExpress.XtraBars.BarItem)barButtonItemClienteCambiar).Name = StringTable.Get((System.Int32)(427861));
            ((DevExpress.XtraBars.BarItem)barButtonItemClienteCambiar).ItemClick += barButtonItemClienteCambiar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemDepartamentoCambiar).Caption = StringTable.Get((System.Int32)(427916));
            ((DevExpress.XtraBars.BarItem)barButtonItemDepartamentoCambiar).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427444)));
            ((DevExpress.XtraBars.BarItem)barButtonItemDepartamentoCambiar).Id = 14;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemDepartamentoCambiar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarDepartamento16;
            ((DevExpress.XtraBars.BarItem)barButtonItemDepartamentoCambiar).Name = StringTable.Get((System.Int32)(427957));
            ((DevExpress.XtraBars.BarItem)barButtonItemDepartamentoCambiar).ItemClick += barButtonItemDepartamentoCambiar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemDepartamentoBorrar).Caption = StringTable.Get((System.Int32)(429783));
            ((DevExpress.XtraBars.BarItem)barButtonItemDepartamentoBorrar).Id = 49;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemDepartamentoBorrar).ImageOptions)).Image = global::Beltatra.FACT.Properties.Resources.BorrarDepartamento16;
            ((DevExpress.XtraBars.BarItem)barButtonItemDepartamentoBorrar).Name = StringTable.Get((System.Int32)(429822));
            ((DevExpress.XtraBars.BarItem)barButtonItemDepartamentoBorrar).ItemClick += barButtonItemDepartamentoBorrar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarCeco).Caption = StringTable.Get((System.Int32)(455488));
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarCeco).Id = 71;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemCambiarCeco).ImageOptions)).Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarCeco).Name = StringTable.Get((System.Int32)(455513));
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarCeco).ItemClick += barButtonItemCambiarCeco_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemBorrarCeco).Caption = StringTable.Get((System.Int32)(455562));
            ((DevExpress.XtraBars.BarItem)barButtonItemBorrarCeco).Id = 72;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemBorrarCeco).ImageOptions)).Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            ((DevExpress.XtraBars.BarItem)barButtonItemBorrarCeco).Name = StringTable.Get((System.Int32)(455585));
            ((DevExpress.XtraBars.BarItem)barButtonItemBorrarCeco).ItemClick += barButtonItemBorrarCeco_ItemClick;
            ((DevExpress.XtraBars.BarItem)barSubItemArticulos).Caption = StringTable.Get((System.Int32)(97368));
            ((DevExpress.XtraBars.BarItem)barSubItemArticulos).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427444)));
            ((DevExpress.XtraBars.BarItem)barSubItemArticulos).Id = 17;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barSubItemArticulos).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarArticulo16;
            ((DevExpress.XtraBars.BarItem)barSubItemArticulos).Name = StringTable.Get((System.Int32)(428112));
            ((DevExpress.XtraBars.BarItem)barButtonItemTransitoCambiar).Caption = StringTable.Get((System.Int32)(428022));
            ((DevExpress.XtraBars.BarItem)barButtonItemTransitoCambiar).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427444)));
            ((DevExpress.XtraBars.BarItem)barButtonItemTransitoCambiar).Id = 16;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemTransitoCambiar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarTransito16;
            ((DevExpress.XtraBars.BarItem)barButtonItemTransitoCambiar).Name = StringTable.Get((System.Int32)(428055));
            ((DevExpress.XtraBars.BarItem)barButtonItemTransitoCambiar).ItemClick += barButtonItemTransitoCambiar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemFechaCambiar).Caption = StringTable.Get((System.Int32)(428151));
            ((DevExpress.XtraBars.BarItem)barButtonItemFechaCambiar).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427444)));
            ((DevExpress.XtraBars.BarItem)barButtonItemFechaCambiar).Id = 18;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemFechaCambiar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarFecha16;
            ((DevExpress.XtraBars.BarItem)barButtonItemFechaCambiar).Name = StringTable.Get((System.Int32)(428178));
            ((DevExpress.XtraBars.BarItem)barButtonItemFechaCambiar).ItemClick += barButtonItemFechaCambiar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemBultosCambiar).Caption = StringTable.Get((System.Int32)(428229));
            ((DevExpress.XtraBars.BarItem)barButtonItemBultosCambiar).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427444)));
            ((DevExpress.XtraBars.BarItem)barButtonItemBultosCambiar).Id = 19;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemBultosCambiar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarBultos16;
            ((DevExpress.XtraBars.BarItem)barButtonItemBultosCambiar).Name = StringTable.Get((System.Int32)(428258));
            ((DevExpress.XtraBars.BarItem)barButtonItemBultosCambiar).ItemClick += barButtonItemBultosCambiar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemPesoCambiar).Caption = StringTable.Get((System.Int32)(175244));
            ((DevExpress.XtraBars.BarItem)barButtonItemPesoCambiar).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427444)));
            ((DevExpress.XtraBars.BarItem)barButtonItemPesoCambiar).Id = 20;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemPesoCambiar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarKilos16;
            ((DevExpress.XtraBars.BarItem)barButtonItemPesoCambiar).Name = StringTable.Get((System.Int32)(428311));
            ((DevExpress.XtraBars.BarItem)barButtonItemPesoCambiar).ItemClick += barButtonItemPesoCambiar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarMensajero).Caption = StringTable.Get((System.Int32)(220355));
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarMensajero).Id = 68;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemCambiarMensajero).ImageOptions)).Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarMensajero).Name = StringTable.Get((System.Int32)(220390));
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarMensajero).ItemClick += barButtonItemCambiarMensajero_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonOpcionesDeEnvio).Caption = StringTable.Get((System.Int32)(430710));
            ((DevExpress.XtraBars.BarItem)barButtonOpcionesDeEnvio).Id = 59;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonOpcionesDeEnvio).ImageOptions)).Image = global::Beltatra.FACT.Properties.Resources.CambiarOpcionesEnvio16;
            ((DevExpress.XtraBars.BarItem)barButtonOpcionesDeEnvio).Name = StringTable.Get((System.Int32)(430761));
            ((DevExpress.XtraBars.BarItem)barButtonOpcionesDeEnvio).ItemClick += barButtonOpcionesDeEnvio_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarEstado).Caption = StringTable.Get((System.Int32)(220167));
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarEstado).Id = 60;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemCambiarEstado).ImageOptions)).Image = global::Beltatra.FACT.Properties.Resources.CambiarEstado16;
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarEstado).Name = StringTable.Get((System.Int32)(220196));
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarEstado).ItemClick += barButtonItemCambiarEstado_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarReferencias).Caption = StringTable.Get((System.Int32)(455632));
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarReferencias).Id = 64;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemCambiarReferencias).ImageOptions)).Image = global::Beltatra.FACT.Properties.Resources.CambiarReferencia16;
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarReferencias).Name = StringTable.Get((System.Int32)(455671));
            ((DevExpress.XtraBars.BarItem)barButtonItemCambiarReferencias).ItemClick += barButtonItemCambiarReferencias_ItemClick;
            ((DevExpress.XtraBars.BarItem)barSubItemZonaOrigenCambiar).Caption = StringTable.Get((System.Int32)(428442));
            ((DevExpress.XtraBars.BarItem)barSubItemZonaOrigenCambiar).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427444)));
            ((DevExpress.XtraBars.BarItem)barSubItemZonaOrigenCambiar).Id = 26;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barSubItemZonaOrigenCambiar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarZonaOrigen16;
            ((DevExpress.XtraBars.BarItem)barSubItemZonaOrigenCambiar).Name = StringTable.Get((System.Int32)(428481));
            ((DevExpress.XtraBars.BarItem)barSubItemZonaDestinoCambiar).Caption = StringTable.Get((System.Int32)(428536));
            ((DevExpress.XtraBars.BarItem)barSubItemZonaDestinoCambiar).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427444)));
            ((DevExpress.XtraBars.BarItem)barSubItemZonaDestinoCambiar).Id = 27;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barSubItemZonaDestinoCambiar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarZonaDestino16;
            ((DevExpress.XtraBars.BarItem)barSubItemZonaDestinoCambiar).Name = StringTable.Get((System.Int32)(428577));
            ((DevExpress.XtraBars.BarItem)barButtonItemZonasEstablecer).Caption = StringTable.Get((System.Int32)(260065));
            ((DevExpress.XtraBars.BarItem)barButtonItemZonasEstablecer).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427444)));
            ((DevExpress.XtraBars.BarItem)barButtonItemZonasEstablecer).Id = 15;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemZonasEstablecer).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Zonas16;
            ((DevExpress.XtraBars.BarItem)barButtonItemZonasEstablecer).Name = StringTable.Get((System.Int32)(260098));
            ((DevExpress.XtraBars.BarItem)barButtonItemZonasEstablecer).ItemClick += barButtonItemZonasEstablecer_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemAutoCompletarDatosCliPropios).Caption = StringTable.Get((System.Int32)(429627));
            ((DevExpress.XtraBars.BarItem)barButtonItemAutoCompletarDatosCliPropios).Id = 47;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemAutoCompletarDatosCliPropios).ImageOptions)).Image = global::Beltatra.FACT.Properties.Resources.AutoCompletar16;
            ((DevExpress.XtraBars.BarItem)barButtonItemAutoCompletarDatosCliPropios).Name = StringTable.Get((System.Int32)(429700));
            ((DevExpress.XtraBars.BarItem)barButtonItemAutoCompletarDatosCliPropios).ItemClick += barButtonItem6_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranDuplicar).Caption = StringTable.Get((System.Int32)(455734));
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranDuplicar).Id = 51;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemAlbaranDuplicar).ImageOptions)).Image = global::Beltatra.FACT.Properties.Resources.DuplicarAlbaran16;
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranDuplicar).Name = StringTable.Get((System.Int32)(429926));
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranDuplicar).ItemClick += barButtonItemAlbaranDuplicar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barSubItem1).Caption = StringTable.Get((System.Int32)(106696));
            ((DevExpress.XtraBars.BarItem)barSubItem1).Id = 69;
            ((DevExpress.XtraBars.BarLinkContainerItem)(barSubItem1)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCargosMasivosManual),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAnticiposFacturar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemValoresManualCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAlbaranesValoracionAutomaticaBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAlbaranesValoracionBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAlbaranDuplicarConDatos),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemConsolidarAlbaranesFacturacion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            ((DevExpress.XtraBars.BarItem)barSubItem1).Name = StringTable.Get((System.Int32)(159121));
            ((DevExpress.XtraBars.BarItem)barButtonItemCargosMasivosManual).Caption = StringTable.Get((System.Int32)(426848));
            ((DevExpress.XtraBars.BarItem)barButtonItemCargosMasivosManual).Id = 54;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemCargosMasivosManual).ImageOptions)).Image = global::Beltatra.FACT.Properties.Resources.CargosMasivosManual16;
            ((DevExpress.XtraBars.BarItem)barButtonItemCargosMasivosManual).Name = StringTable.Get((System.Int32)(430265));
            ((DevExpress.XtraBars.BarItem)barButtonItemCargosMasivosManual).ItemClick += barButtonItemCargosMasivosManual_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemAnticiposFacturar).Caption = StringTable.Get((System.Int32)(455775));
            ((DevExpress.XtraBars.BarItem)barButtonItemAnticiposFacturar).Id = 55;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemAnticiposFacturar).ImageOptions)).Image = global::Beltatra.FACT.Properties.Resources.FacturarAnticipos16;
            ((DevExpress.XtraBars.BarItem)barButtonItemAnticiposFacturar).Name = StringTable.Get((System.Int32)(430367));
            ((DevExpress.XtraBars.BarItem)barButtonItemAnticiposFacturar).ItemClick += barButtonItemAnticiposFacturar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemValoresManualCambiar).Caption = StringTable.Get((System.Int32)(455828));
            ((DevExpress.XtraBars.BarItem)barButtonItemValoresManualCambiar).Id = 43;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemValoresManualCambiar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Valorar02B_16;
            ((DevExpress.XtraBars.BarItem)barButtonItemValoresManualCambiar).Name = StringTable.Get((System.Int32)(429470));
            ((DevExpress.XtraBars.BarItem)barButtonItemValoresManualCambiar).ItemClick += barButtonItemValoresManualCambiar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranesValoracionAutomaticaBorrar).Caption = StringTable.Get((System.Int32)(430111));
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranesValoracionAutomaticaBorrar).Id = 53;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemAlbaranesValoracionAutomaticaBorrar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.BorrarValoracion16;
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranesValoracionAutomaticaBorrar).Name = StringTable.Get((System.Int32)(430168));
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranesValoracionAutomaticaBorrar).ItemClick += barButtonItemAlbaranesValoracionAutomaticaBorrar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranesValoracionBorrar).Caption = StringTable.Get((System.Int32)(429983));
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranesValoracionBorrar).Id = 52;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemAlbaranesValoracionBorrar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.BorrarValoracion16;
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranesValoracionBorrar).Name = StringTable.Get((System.Int32)(430034));
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranesValoracionBorrar).ItemClick += barButtonItemAlbaranesValoracionBorrar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranDuplicarConDatos).Caption = StringTable.Get((System.Int32)(455879));
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranDuplicarConDatos).Id = 67;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemAlbaranDuplicarConDatos).ImageOptions)).Image = global::Beltatra.FACT.Properties.Resources.DuplicarAlbaran16;
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranDuplicarConDatos).Name = StringTable.Get((System.Int32)(455962));
            ((DevExpress.XtraBars.BarItem)barButtonItemAlbaranDuplicarConDatos).ItemClick += barButtonDuplicarConDatos_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemConsolidarAlbaranesFacturacion).Caption = StringTable.Get((System.Int32)(437530));
            ((DevExpress.XtraBars.BarItem)barButtonItemConsolidarAlbaranesFacturacion).Id = 70;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemConsolidarAlbaranesFacturacion).ImageOptions)).Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            ((DevExpress.XtraBars.BarItem)barButtonItemConsolidarAlbaranesFacturacion).Name = StringTable.Get((System.Int32)(456035));
            ((DevExpress.XtraBars.BarItem)barButtonItemConsolidarAlbaranesFacturacion).ItemClick += barButtonItemConsolidarAlbaranesFacturacion_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemPortesCambiar).Caption = StringTable.Get((System.Int32)(428360));
            ((DevExpress.XtraBars.BarItem)barButtonItemPortesCambiar).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427444)));
            ((DevExpress.XtraBars.BarItem)barButtonItemPortesCambiar).Id = 21;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemPortesCambiar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.CambiarPortes16;
            ((DevExpress.XtraBars.BarItem)barButtonItemPortesCambiar).Name = StringTable.Get((System.Int32)(428389));
            ((DevExpress.XtraBars.BarItem)barButtonItemValorar).Caption = StringTable.Get((System.Int32)(189566));
            ((DevExpress.XtraBars.BarItem)barButtonItemValorar).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427444)));
            ((DevExpress.XtraBars.BarItem)barButtonItemValorar).Id = 22;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemValorar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Valorar01V16;
            ((DevExpress.XtraBars.BarItem)barButtonItemValorar).Name = StringTable.Get((System.Int32)(189581));
            ((DevExpress.XtraBars.BarItem)barButtonItemValorar).ItemClick += barButtonItemValorar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemFacturar).Caption = StringTable.Get((System.Int32)(456122));
            ((DevExpress.XtraBars.BarItem)barButtonItemFacturar).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427599)));
            ((DevExpress.XtraBars.BarItem)barButtonItemFacturar).Id = 23;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemFacturar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Factura16;
            ((DevExpress.XtraBars.BarItem)barButtonItemFacturar).Name = StringTable.Get((System.Int32)(456139));
            ((DevExpress.XtraBars.BarItem)barButtonItemFacturar).ItemClick += barButtonItemFacturar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemFacturarSociedad).Caption = StringTable.Get((System.Int32)(456182));
            ((DevExpress.XtraBars.BarItem)barButtonItemFacturarSociedad).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427599)));
            ((DevExpress.XtraBars.BarItem)barButtonItemFacturarSociedad).Id = 28;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemFacturarSociedad).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Factura16;
            ((DevExpress.XtraBars.BarItem)barButtonItemFacturarSociedad).Name = StringTable.Get((System.Int32)(456221));
            ((DevExpress.XtraBars.BarItem)barButtonItemFacturarSociedad).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            ((DevExpress.XtraBars.BarItem)barButtonItemFacturarSociedad).ItemClick += barButtonItemFacturarSociedad_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemLimpiar).Caption = StringTable.Get((System.Int32)(427729));
            ((DevExpress.XtraBars.BarItem)barButtonItemLimpiar).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427599)));
            ((DevExpress.XtraBars.BarItem)barButtonItemLimpiar).Id = 29;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemLimpiar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.LimpiarGrid1601;
            ((DevExpress.XtraBars.BarItem)barButtonItemLimpiar).Name = StringTable.Get((System.Int32)(243668));
            ((DevExpress.XtraBars.BarItem)barButtonItemLimpiar).ItemClick += barButtonItemLimpiar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemSeleccionarTodo).Caption = StringTable.Get((System.Int32)(290061));
            ((DevExpress.XtraBars.BarItem)barButtonItemSeleccionarTodo).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427599)));
            ((DevExpress.XtraBars.BarItem)barButtonItemSeleccionarTodo).Id = 30;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemSeleccionarTodo).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Todos16;
            ((DevExpress.XtraBars.BarItem)barButtonItemSeleccionarTodo).Name = StringTable.Get((System.Int32)(427754));
            ((DevExpress.XtraBars.BarItem)barButtonItemSeleccionarTodo).ItemClick += barButtonItemSeleccionarTodo_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemExportar).Caption = StringTable.Get((System.Int32)(6694));
            ((DevExpress.XtraBars.BarItem)barButtonItemExportar).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427599)));
            ((DevExpress.XtraBars.BarItem)barButtonItemExportar).Id = 32;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemExportar).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.Exportar16;
            ((DevExpress.XtraBars.BarItem)barButtonItemExportar).Name = StringTable.Get((System.Int32)(128654));
            ((DevExpress.XtraBars.BarItem)barButtonItemExportar).ItemClick += barButtonItemExportar_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemActualizarEstados).Caption = StringTable.Get((System.Int32)(220515));
            ((DevExpress.XtraBars.BarItem)barButtonItemActualizarEstados).Id = 42;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemActualizarEstados).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.ActualizarEstados16;
            ((DevExpress.XtraBars.BarItem)barButtonItemActualizarEstados).Name = StringTable.Get((System.Int32)(220975));
            ((DevExpress.XtraBars.BarItem)barButtonItemActualizarEstados).ItemClick += barButtonItemAlbaranesActualizarEstadosMasivamente_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemTransmitir).Caption = StringTable.Get((System.Int32)(221458));
            ((DevExpress.XtraBars.BarItem)barButtonItemTransmitir).Id = 50;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemTransmitir).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.TransmitirAlbaranes16;
            ((DevExpress.XtraBars.BarItem)barButtonItemTransmitir).Name = StringTable.Get((System.Int32)(220687));
            ((DevExpress.XtraBars.BarItem)barButtonItemTransmitir).ItemClick += barButtonItemTransmitir_ItemClick;
            ((DevExpress.XtraBars.BarItem)barButtonItemRecuperarVolPesWS).Caption = StringTable.Get((System.Int32)(430428));
            ((DevExpress.XtraBars.BarItem)barButtonItemRecuperarVolPesWS).Id = 58;
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)barButtonItemRecuperarVolPesWS).ImageOptions)).Image = (System.Drawing.Image)Beltatra.FACT.Properties.Resources.VolPesWS16;
            ((DevExpress.XtraBars.BarItem)barButtonItemRecuperarVolPesWS).Name = StringTable.Get((System.Int32)(456280));
            d.Text = StringTable.Get((System.Int32)(430500));
            c.Items.Add(d);
            ((DevExpress.XtraBars.BarItem)barButtonItemRecuperarVolPesWS).SuperTip = c;
            ((DevExpress.XtraBars.BarItem)barButtonItemRecuperarVolPesWS).ItemClick += barButtonItemObtenerVolpes_ItemClick;
            bar3.BarName = StringTable.Get((System.Int32)(116282));
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemAlbaran), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados)});
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = StringTable.Get((System.Int32)(116282));
            ((DevExpress.XtraBars.BarItem)barStaticItem1).Caption = StringTable.Get((System.Int32)(62650));
            ((DevExpress.XtraBars.BarItem)barStaticItem1).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427517)));
            ((DevExpress.XtraBars.BarItem)barStaticItem1).Id = 6;
            ((DevExpress.XtraBars.BarItem)barStaticItem1).Name = StringTable.Get((System.Int32)(108506));
            ((DevExpress.XtraBars.BarItem)barStaticItemSID).Caption = StringTable.Get((System.Int32)(7476));
            ((DevExpress.XtraBars.BarItem)barStaticItemSID).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427517)));
            ((DevExpress.XtraBars.BarItem)barStaticItemSID).Id = 7;
            ((DevExpress.XtraBars.BarItem)barStaticItemSID).Name = StringTable.Get((System.Int32)(128242));
            ((DevExpress.XtraBars.BarItem)barStaticItem2).Caption = StringTable.Get((System.Int32)(135429));
            ((DevExpress.XtraBars.BarItem)barStaticItem2).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427599)));
            ((DevExpress.XtraBars.BarItem)barStaticItem2).Id = 8;
            ((DevExpress.XtraBars.BarItem)barStaticItem2).Name = StringTable.Get((System.Int32)(108804));
            ((DevExpress.XtraBars.BarItem)barStaticItemAlbaran).Caption = StringTable.Get((System.Int32)(427811));
            ((DevExpress.XtraBars.BarItem)barStaticItemAlbaran).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427517)));
            ((DevExpress.XtraBars.BarItem)barStaticItemAlbaran).Id = 9;
            ((DevExpress.XtraBars.BarItem)barStaticItemAlbaran).Name = StringTable.Get((System.Int32)(239742));
            ((DevExpress.XtraBars.BarItem)barStaticItem3).Caption = StringTable.Get((System.Int32)(128316));
            ((DevExpress.XtraBars.BarItem)barStaticItem3).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427517)));
            ((DevExpress.XtraBars.BarItem)barStaticItem3).Id = 10;
            ((DevExpress.XtraBars.BarItem)barStaticItem3).Name = StringTable.Get((System.Int32)(109076));
            ((DevExpress.XtraBars.BarItem)barStaticItemSeleccionados).Caption = StringTable.Get((System.Int32)(7476));
            ((DevExpress.XtraBars.BarItem)barStaticItemSeleccionados).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427517)));
            ((DevExpress.XtraBars.BarItem)barStaticItemSeleccionados).Id = 11;
            ((DevExpress.XtraBars.BarItem)barStaticItemSeleccionados).Name = StringTable.Get((System.Int32)(128343));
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
            ((DevExpress.XtraBars.BarItem)barButtonItemtransmitirComoPuente).Caption = StringTable.Get((System.Int32)(428634));
            ((DevExpress.XtraBars.BarItem)barButtonItemtransmitirComoPuente).CategoryGuid = new System.Guid(StringTable.Get((System.Int32)(427599)));
        }
    }
}
