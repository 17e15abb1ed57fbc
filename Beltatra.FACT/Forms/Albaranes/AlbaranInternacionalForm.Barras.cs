/*
 * Continues the form's designer setup, giving buttons, code pickers, numeric editors, the menu and
 * status bars, and tab pages their layout, captions, icons and click handlers.
 */
namespace Beltatra.FACT.Forms.Albaranes
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTab;
    using Beltatra.FACT.Properties;
    using Beltatra.FACT.VO;

    public partial class AlbaranInternacionalForm
    {
        /// <summary>
        /// Every control it configures must already be instantiated before this runs; the package
        /// spinner is limited to values from 1 to 9999.
        /// </summary>
        private void InitializeComponentPart2()
        {
            buttonDestinoCargarDireccionHabitual.TabIndex = 5;
            buttonDestinoCargarDireccionHabitual.TabStop = false;
            buttonDestinoCargarDireccionHabitual.Text = "&Cargar hab@tual";
            buttonDestinoCargarDireccionHabitual.ToolTip = "Cargar dirección habitual";
            buttonDestinoCargarDireccionHabitual.Click += new System.EventHandler(this.buttonDestinoCargarDireccionHabitual_Click);
            //
            // buttonNuevaLinea
            //
            this.buttonNuevaLinea.Anchor = (AnchorStyles.Bottom);
            this.buttonNuevaLinea.Image = Resources.Nuevo16;
            this.buttonNuevaLinea.Location = new System.Drawing.Point(367, 311);
            this.buttonNuevaLinea.Name = "buttonNuevaLinea";
            this.buttonNuevaLinea.Size = new System.Drawing.Size(108, 23);
            this.buttonNuevaLinea.TabIndex = 93;
            this.buttonNuevaLinea.TabStop = false;
            this.buttonNuevaLinea.Text = "Nueva Línea";
            this.buttonNuevaLinea.Click += new System.EventHandler(this.buttonNuevaLinea_Click);
            //
            // buttonDestinoGrabarDireccionHabitual
            //
            this.buttonDestinoGrabarDireccionHabitual.Image = Resources.Grabar16;
            this.buttonDestinoGrabarDireccionHabitual.Location = new System.Drawing.Point(606, 20);
            this.buttonDestinoGrabarDireccionHabitual.Name = "buttonDestinoGrabarDireccionHabitual";
            this.buttonDestinoGrabarDireccionHabitual.Size = new System.Drawing.Size(130, 23);
            this.buttonDestinoGrabarDireccionHabitual.TabIndex = 48;
            this.buttonDestinoGrabarDireccionHabitual.TabStop = false;
            this.buttonDestinoGrabarDireccionHabitual.Text = "&Grabar";
            this.buttonDestinoGrabarDireccionHabitual.ToolTip = "Grabar dirección habitual";
            this.buttonDestinoGrabarDireccionHabitual.Click += new System.EventHandler(this.buttonDestinoGrabarDireccionHabitual_Click);
            //
            // buttonImprimir
            //
            this.buttonImprimir.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.buttonImprimir.Image = Resources.GrabarImprimir16;
            this.buttonImprimir.Location = new System.Drawing.Point(785, 521);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Size = new System.Drawing.Size(93, 64);
            this.buttonImprimir.TabIndex = 49;
            this.buttonImprimir.Text = "Imprimir Etiqueta";
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            //
            // buttonGrabar
            //
            this.buttonGrabar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.buttonGrabar.Image = Resources.Grabar16;
            this.buttonGrabar.Location = new System.Drawing.Point(785, 594);
            this.buttonGrabar.Name = "buttonGrabar";
            this.buttonGrabar.Size = new System.Drawing.Size(92, 23);
            this.buttonGrabar.TabIndex = 50;
            this.buttonGrabar.Text = "&Grabar";
            this.buttonGrabar.Click += new System.EventHandler(this.buttonGrabar_Click);
            //
            // buttonBorrarLinea
            //
            this.buttonBorrarLinea.Anchor = (AnchorStyles.Bottom);
            this.buttonBorrarLinea.Image = Resources.Borrar16;
            this.buttonBorrarLinea.Location = new System.Drawing.Point(481, 311);
            this.buttonBorrarLinea.Name = "buttonBorrarLinea";
            this.buttonBorrarLinea.Size = new System.Drawing.Size(130, 23);
            this.buttonBorrarLinea.TabIndex = 53;
            this.buttonBorrarLinea.TabStop = false;
            this.buttonBorrarLinea.Text = "Borrar Línea";
            this.buttonBorrarLinea.Click += new System.EventHandler(this.buttonBorrarLinea_Click);
            //
            // TextBoxAlbaran
            //
            this.TextBoxAlbaran.EditValue = "";
            this.TextBoxAlbaran.Location = new System.Drawing.Point(17, 44);
            this.TextBoxAlbaran.Name = "TextBoxAlbaran";
            this.TextBoxAlbaran.Properties.Appearance.Font = new System.Drawing.Font(
                "Tahoma",
                10F,
                FontStyle.Bold,
                GraphicsUnit.Point,
                ((byte)(0)));
            this.TextBoxAlbaran.Properties.Appearance.Options.UseFont = true;
            this.TextBoxAlbaran.Properties.ReadOnly = true;
            this.TextBoxAlbaran.Size = new System.Drawing.Size(88, 22);
            this.TextBoxAlbaran.TabIndex = 8;
            this.TextBoxAlbaran.TabStop = false;
            //
            // codigosCtrlCliente
            //
            this.codigosCtrlCliente.ClienteCodigoFiltro = null;
            this.codigosCtrlCliente.CodigoRuta = 0;
            this.codigosCtrlCliente.CompletarConCeros = null;
            this.codigosCtrlCliente.EnMayuscula = false;
            this.codigosCtrlCliente.EstadoTipo = EstadosTiposEn.Todos;
            this.codigosCtrlCliente.FormularioPadre = null;
            this.codigosCtrlCliente.Location = new System.Drawing.Point(87, 69);
            this.codigosCtrlCliente.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCliente.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCliente.Name = "codigosCtrlCliente";
            this.codigosCtrlCliente.Size = new System.Drawing.Size(364, 20);
            this.codigosCtrlCliente.SoloLectura = false;
            this.codigosCtrlCliente.TabIndex = 17;
            this.codigosCtrlCliente.TipoListado =
                Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlCliente.Valor = "";
            //
            // codigosCtrlDepartamentos
            //
            this.codigosCtrlDepartamentos.ClienteCodigoFiltro = null;
            this.codigosCtrlDepartamentos.CodigoRuta = 0;
            this.codigosCtrlDepartamentos.CompletarConCeros = null;
            this.codigosCtrlDepartamentos.EnMayuscula = false;
            this.codigosCtrlDepartamentos.EstadoTipo = EstadosTiposEn.Todos;
            this.codigosCtrlDepartamentos.FormularioPadre = null;
            this.codigosCtrlDepartamentos.Location = new System.Drawing.Point(87, 91);
            this.codigosCtrlDepartamentos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDepartamentos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDepartamentos.Name = "codigosCtrlDepartamentos";
            this.codigosCtrlDepartamentos.Size = new System.Drawing.Size(364, 20);
            this.codigosCtrlDepartamentos.SoloLectura = false;
            this.codigosCtrlDepartamentos.TabIndex = 19;
            this.codigosCtrlDepartamentos.TipoListado =
                Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlDepartamentos.Valor = "";
            //
            // codigosCtrlArticulos
            //
            this.codigosCtrlArticulos.ClienteCodigoFiltro = null;
            this.codigosCtrlArticulos.CodigoRuta = 0;
            this.codigosCtrlArticulos.CompletarConCeros = null;
            this.codigosCtrlArticulos.EnMayuscula = false;
            this.codigosCtrlArticulos.EstadoTipo = EstadosTiposEn.Todos;
            this.codigosCtrlArticulos.FormularioPadre = null;
            this.codigosCtrlArticulos.Location = new System.Drawing.Point(528, 113);
            this.codigosCtrlArticulos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulos.Name = "codigosCtrlArticulos";
            this.codigosCtrlArticulos.Size = new System.Drawing.Size(350, 20);
            this.codigosCtrlArticulos.SoloLectura = false;
            this.codigosCtrlArticulos.TabIndex = 29;
            this.codigosCtrlArticulos.TipoListado =
                Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlArticulos.Valor = "";
            //
            // spinEditBultos
            //
            this.spinEditBultos.Anchor = ((AnchorStyles.Bottom
                        | AnchorStyles.Left));
            this.spinEditBultos.EditValue = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.spinEditBultos.Location = new System.Drawing.Point(121, 543);
            this.spinEditBultos.Name = "spinEditBultos";
            SerializableAppearanceObject appearanceSpinEditBultos = new SerializableAppearanceObject();
            this.spinEditBultos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceSpinEditBultos, "", null, null, true)});
            this.spinEditBultos.Properties.Mask.EditMask = "99999";
            this.spinEditBultos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditBultos.Properties.MaxValue = new decimal(new int[] {
                        9999,
                        0,
                        0,
                        0});
            this.spinEditBultos.Properties.MinValue = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.spinEditBultos.Size = new System.Drawing.Size(72, 20);
            this.spinEditBultos.TabIndex = 44;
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
                        this.barButtonItemNuevo,
                        this.barButtonItemAbrir,
                        this.barButtonItemImprimirAlbaran,
                        this.barButtonItemCerrar,
                        this.barButtonItemValorar,
                        this.barButtonItemAdjuntos,
                        this.barSubItemAdjuntos,
                        this.barButtonItemAdjuntarDocumento,
                        this.barButtonItemAdjuntosVer,
                        this.barButtonItemImprimirEtiqueta,
                        this.barCheckItemImprimirAlGrabar,
                        this.barCheckItemGrabarYContinuar,
                        this.barButtonItemOperativa,
                        this.barStaticItemControl,
                        this.barCheckItemGrabarContinuarYCliente});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 24;
            this.barManager1.StatusBar = this.bar3;
            //
            // bar1
            //
            this.bar1.BarName = "Menú principal";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(274, 149);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNuevo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImprimirAlbaran, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImprimirEtiqueta, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemValorar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemAdjuntos, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCerrar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemOperativa, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Menú principal";
            //
            // barButtonItemNuevo
            //
            this.barButtonItemNuevo.Caption = "&Nuevo";
            this.barButtonItemNuevo.Glyph = (System.Drawing.Image)(Resources.Nuevo16);
            this.barButtonItemNuevo.Id = 9;
            this.barButtonItemNuevo.Name = "barButtonItemNuevo";
            //
            // barButtonItemGrabar
            //
            this.barButtonItemGrabar.Caption = "&Grabar";
            this.barButtonItemGrabar.Glyph = (System.Drawing.Image)(Resources.Grabar16);
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            SuperToolTip superToolTipBarButtonItemGrabar = new SuperToolTip();
            ToolTipItem toolTipBarButtonItemGrabar = new ToolTipItem();
            toolTipBarButtonItemGrabar.Text = "Se guarda la operativa de recepción Internacional";
            superToolTipBarButtonItemGrabar.Items.Add(toolTipBarButtonItemGrabar);
            this.barButtonItemGrabar.SuperTip = superToolTipBarButtonItemGrabar;
            //
            // barButtonItemImprimirAlbaran
            //
            this.barButtonItemImprimirAlbaran.Caption = "&Imprimir Albarán";
            this.barButtonItemImprimirAlbaran.Glyph = (System.Drawing.Image)(Resources.Imprimir16);
            this.barButtonItemImprimirAlbaran.Id = 11;
            this.barButtonItemImprimirAlbaran.Name = "barButtonItemImprimirAlbaran";
            SuperToolTip superToolTipBarButtonItemImprimirAlbaran = new SuperToolTip();
            ToolTipItem toolTipBarButtonItemImprimirAlbaran = new ToolTipItem();
            toolTipBarButtonItemImprimirAlbaran.Text = "Muestra un modelo de Albarán en papel";
            superToolTipBarButtonItemImprimirAlbaran.Items.Add(toolTipBarButtonItemImprimirAlbaran);
            this.barButtonItemImprimirAlbaran.SuperTip = superToolTipBarButtonItemImprimirAlbaran;
            //
            // barButtonItemImprimirEtiqueta
            //
            this.barButtonItemImprimirEtiqueta.Caption = "I&mprimir Etiqueta";
            this.barButtonItemImprimirEtiqueta.Glyph = (System.Drawing.Image)(Resources.ImprimirEtiqueta16);
            this.barButtonItemImprimirEtiqueta.Id = 18;
            this.barButtonItemImprimirEtiqueta.Name = "barButtonItemImprimirEtiqueta";
            SuperToolTip superToolTipBarButtonItemImprimirEtiqueta = new SuperToolTip();
            ToolTipItem toolTipBarButtonItemImprimirEtiqueta = new ToolTipItem();
            toolTipBarButtonItemImprimirEtiqueta.Text = "Imprimir la etiqueta del paquete";
            superToolTipBarButtonItemImprimirEtiqueta.Items.Add(toolTipBarButtonItemImprimirEtiqueta);
            this.barButtonItemImprimirEtiqueta.SuperTip = superToolTipBarButtonItemImprimirEtiqueta;
            //
            // barButtonItemValorar
            //
            this.barButtonItemValorar.Caption = "V&alorar en Web";
            this.barButtonItemValorar.Glyph = (System.Drawing.Image)(Resources.Valorar01V16);
            this.barButtonItemValorar.Id = 13;
            this.barButtonItemValorar.Name = "barButtonItemValorar";
            SuperToolTip superToolTipBarButtonItemValorar = new SuperToolTip();
            ToolTipItem toolTipBarButtonItemValorar = new ToolTipItem();
            toolTipBarButtonItemValorar.Text = "Ir a la plataforma Web de Valoración de albaranes";
            superToolTipBarButtonItemValorar.Items.Add(toolTipBarButtonItemValorar);
            this.barButtonItemValorar.SuperTip = superToolTipBarButtonItemValorar;
            //
            // barSubItemAdjuntos
            //
            this.barSubItemAdjuntos.Caption = "Adjuntos";
            this.barSubItemAdjuntos.Glyph = (System.Drawing.Image)(Resources.DocumentosAdjuntos1602);
            this.barSubItemAdjuntos.Id = 15;
            this.barSubItemAdjuntos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdjuntarDocumento),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdjuntosVer)});
            this.barSubItemAdjuntos.Name = "barSubItemAdjuntos";
            //
            // barButtonItemAdjuntarDocumento
            //
            this.barButtonItemAdjuntarDocumento.Caption = "Adjuntar Documento";
            this.barButtonItemAdjuntarDocumento.Glyph = (System.Drawing.Image)(Resources.DocumentosAdjuntos1602);
            this.barButtonItemAdjuntarDocumento.Id = 16;
            this.barButtonItemAdjuntarDocumento.Name = "barButtonItemAdjuntarDocumento";
            //
            // barButtonItemAdjuntosVer
            //
            this.barButtonItemAdjuntosVer.Caption = "Ver Documentos Asociados";
            this.barButtonItemAdjuntosVer.Glyph = (System.Drawing.Image)(Resources.VerDocumentosAdjuntos16);
            this.barButtonItemAdjuntosVer.Id = 17;
            this.barButtonItemAdjuntosVer.Name = "barButtonItemAdjuntosVer";
            //
            // barButtonItemCerrar
            //
            this.barButtonItemCerrar.Caption = "&Cerrar";
            this.barButtonItemCerrar.Glyph = (System.Drawing.Image)(Resources.Salir16);
            this.barButtonItemCerrar.Id = 12;
            this.barButtonItemCerrar.Name = "barButtonItemCerrar";
            SuperToolTip superToolTipBarButtonItemCerrar = new SuperToolTip();
            ToolTipItem toolTipBarButtonItemCerrar = new ToolTipItem();
            toolTipBarButtonItemCerrar.Text = "Cerrar la pantalla de hoy";
            superToolTipBarButtonItemCerrar.Items.Add(toolTipBarButtonItemCerrar);
            this.barButtonItemCerrar.SuperTip = superToolTipBarButtonItemCerrar;
            //
            // barButtonItemOperativa
            //
            this.barButtonItemOperativa.Caption = "Operativa";
            this.barButtonItemOperativa.Glyph = (System.Drawing.Image)(Resources.Operativas16);
            this.barButtonItemOperativa.Id = 21;
            this.barButtonItemOperativa.Name = "barButtonItemOperativa";
            //
            // bar3
            //
            this.bar3.BarName = "Estado de pedido";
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
                        new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemImprimirAlGrabar),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemGrabarYContinuar),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemGrabarContinuarYCliente),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemControl)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Estado de pedido";
            //
            // barStaticItem1
            //
            this.barStaticItem1.Caption = "Estado:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // barStaticItemId
            //
            this.barStaticItemId.Caption = "barStaticItemId";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            this.barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // barCheckItemActivo
            //
            this.barCheckItemActivo.Caption = "Activo";
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            //
            // barStaticItem3
            //
            this.barStaticItem3.Caption = "Creado";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // barStaticItemCreado
            //
            this.barStaticItemCreado.Caption = "barStaticItemCreado";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // barStaticItem5
            //
            this.barStaticItem5.Caption = "Mod.";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // barStaticItemModificado
            //
            this.barStaticItemModificado.Caption = "barStaticItemCreado";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // barCheckItemImprimirAlGrabar
            //
            this.barCheckItemImprimirAlGrabar.Caption = "Imprimir al Grabar";
            this.barCheckItemImprimirAlGrabar.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemImprimirAlGrabar.Id = 19;
            this.barCheckItemImprimirAlGrabar.Name = "barCheckItemImprimirAlGrabar";
            //
            // barCheckItemGrabarYContinuar
            //
            this.barCheckItemGrabarYContinuar.Caption = "Grabar y Continuar en Operativa";
            this.barCheckItemGrabarYContinuar.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemGrabarYContinuar.Id = 20;
            this.barCheckItemGrabarYContinuar.Name = "barCheckItemGrabarYContinuar";
            //
            // barCheckItemGrabarContinuarYCliente
            //
            this.barCheckItemGrabarContinuarYCliente.Caption = "Grabar continuar en el mismo cliente";
            this.barCheckItemGrabarContinuarYCliente.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemGrabarContinuarYCliente.Id = 23;
            this.barCheckItemGrabarContinuarYCliente.Name = "barCheckItemGrabarContinuarYCliente";
            //
            // barStaticItemControl
            //
            this.barStaticItemControl.Caption = "Ruta Prevista (Ctrl + M)";
            this.barStaticItemControl.Id = 22;
            this.barStaticItemControl.Name = "barStaticItemControl";
            this.barStaticItemControl.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // barDockControl1
            //
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(894, 24);
            //
            // barDockControl2
            //
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 666);
            this.barDockControl2.Size = new System.Drawing.Size(894, 25);
            //
            // barDockControl3
            //
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 642);
            //
            // barDockControl4
            //
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(894, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 642);
            //
            // barButtonItemAbrir
            //
            this.barButtonItemAbrir.Caption = "&Abrir...";
            this.barButtonItemAbrir.Enabled = false;
            this.barButtonItemAbrir.Glyph = (System.Drawing.Image)(Resources.Abrir16);
            this.barButtonItemAbrir.Id = 10;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            //
            // barButtonItemAdjuntos
            //
            this.barButtonItemAdjuntos.Caption = "Adjuntos";
            this.barButtonItemAdjuntos.Id = 14;
            this.barButtonItemAdjuntos.Name = "barButtonItemAdjuntos";
            //
            // dateEditFecha
            //
            this.dateEditFecha.EditValue = null;
            this.dateEditFecha.Location = new System.Drawing.Point(394, 43);
            this.dateEditFecha.MenuManager = this.barManager1;
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateEditFecha.Size = new System.Drawing.Size(119, 20);
            this.dateEditFecha.TabIndex = 31;
            //
            // spinEditPeso
            //
            this.spinEditPeso.EditValue = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.spinEditPeso.Location = new System.Drawing.Point(61, 37);
            this.spinEditPeso.Name = "spinEditPeso";
            SerializableAppearanceObject appearanceSpinEditPeso = new SerializableAppearanceObject();
            this.spinEditPeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceSpinEditPeso, "", null, null, true)});
            this.spinEditPeso.Properties.Mask.EditMask = "f";
            this.spinEditPeso.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPeso.Size = new System.Drawing.Size(72, 20);
            this.spinEditPeso.TabIndex = 50;
            //
            // spinEditAncho
            //
            this.spinEditAncho.EditValue = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.spinEditAncho.Location = new System.Drawing.Point(209, 37);
            this.spinEditAncho.Name = "spinEditAncho";
            SerializableAppearanceObject appearanceSpinEditAncho = new SerializableAppearanceObject();
            this.spinEditAncho.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceSpinEditAncho, "", null, null, true)});
            this.spinEditAncho.Properties.Mask.EditMask = "f";
            this.spinEditAncho.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditAncho.Size = new System.Drawing.Size(72, 20);
            this.spinEditAncho.TabIndex = 52;
            //
            // spinEditAlto
            //
            this.spinEditAlto.EditValue = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.spinEditAlto.Location = new System.Drawing.Point(135, 37);
            this.spinEditAlto.Name = "spinEditAlto";
            SerializableAppearanceObject appearanceSpinEditAlto = new SerializableAppearanceObject();
            this.spinEditAlto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceSpinEditAlto, "", null, null, true)});
            this.spinEditAlto.Properties.Mask.EditMask = "f";
            this.spinEditAlto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditAlto.Size = new System.Drawing.Size(72, 20);
            this.spinEditAlto.TabIndex = 51;
            //
            // spinEditLargo
            //
            this.spinEditLargo.EditValue = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.spinEditLargo.Location = new System.Drawing.Point(283, 37);
            this.spinEditLargo.Name = "spinEditLargo";
            SerializableAppearanceObject appearanceSpinEditLargo = new SerializableAppearanceObject();
            this.spinEditLargo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceSpinEditLargo, "", null, null, true)});
            this.spinEditLargo.Properties.Mask.EditMask = "f";
            this.spinEditLargo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditLargo.Size = new System.Drawing.Size(72, 20);
            this.spinEditLargo.TabIndex = 53;
            //
            // spinEditReembolso
            //
            this.spinEditReembolso.Anchor = ((AnchorStyles.Bottom
                        | AnchorStyles.Left));
            this.spinEditReembolso.EditValue = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.spinEditReembolso.Location = new System.Drawing.Point(121, 575);
            this.spinEditReembolso.Name = "spinEditReembolso";
            SerializableAppearanceObject appearanceSpinEditReembolso = new SerializableAppearanceObject();
            this.spinEditReembolso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceSpinEditReembolso, "", null, null, true)});
            this.spinEditReembolso.Properties.Mask.EditMask = "f";
            this.spinEditReembolso.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditReembolso.Size = new System.Drawing.Size(72, 20);
            this.spinEditReembolso.TabIndex = 42;
            this.spinEditReembolso.TabStop = false;
            //
            // spinEditValor
            //
            this.spinEditValor.Anchor = ((AnchorStyles.Bottom
                        | AnchorStyles.Left));
            this.spinEditValor.EditValue = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.spinEditValor.Location = new System.Drawing.Point(121, 597);
            this.spinEditValor.Name = "spinEditValor";
            SerializableAppearanceObject appearanceSpinEditValor = new SerializableAppearanceObject();
            this.spinEditValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceSpinEditValor, "", null, null, true)});
            this.spinEditValor.Properties.Mask.EditMask = "f";
            this.spinEditValor.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditValor.Size = new System.Drawing.Size(72, 20);
            this.spinEditValor.TabIndex = 44;
            this.spinEditValor.TabStop = false;
            //
            // xtraTabControlPrincipal
            //
            this.xtraTabControlPrincipal.Anchor = ((AnchorStyles.Top | (AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right))));
            this.xtraTabControlPrincipal.Location = new System.Drawing.Point(3, 137);
            this.xtraTabControlPrincipal.Name = "xtraTabControlPrincipal";
            this.xtraTabControlPrincipal.SelectedTabPage = this.xtraTabPageDirecciones;
            this.xtraTabControlPrincipal.Size = new System.Drawing.Size(888, 362);
            this.xtraTabControlPrincipal.TabIndex = 32;
            this.xtraTabControlPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                        this.xtraTabPageDirecciones,
                        this.xtraTabPageEstados,
                        this.xtraTabPageImportes,
                        this.xtraTabPageCostes});
            //
            // xtraTabPageDirecciones
            //
            this.xtraTabPageDirecciones.Controls.Add(this.codigosCtrlTarifaDeCostes);
            this.xtraTabPageDirecciones.Controls.Add(this.labelControl5);
            this.xtraTabPageDirecciones.Controls.Add(this.simpleButtonCargarDireccionRemitente);
            this.xtraTabPageDirecciones.Controls.Add(this.buttonOrigenGrabarDireccionHabitual);
            this.xtraTabPageDirecciones.Controls.Add(this.buttonOrigenCargarDireccionHabitual);
            this.xtraTabPageDirecciones.Controls.Add(this.buttonDestinoGrabarDireccionHabitual);
            this.xtraTabPageDirecciones.Controls.Add(this.buttonDestinoCargarDireccionHabitual);
            this.xtraTabPageDirecciones.Controls.Add(this.direccionCtrlDestino);
            this.xtraTabPageDirecciones.Controls.Add(this.textBoxObservaciones);
            this.xtraTabPageDirecciones.Controls.Add(this.labelControl4);
            this.xtraTabPageDirecciones.Controls.Add(this.direccionCtrlOrigen);
            this.xtraTabPageDirecciones.Controls.Add(this.labelMSG);
            this.xtraTabPageDirecciones.Name = "xtraTabPageDirecciones";
            this.xtraTabPageDirecciones.Size = new System.Drawing.Size(882, 334);
            this.xtraTabPageDirecciones.Text = "Direcciones";
            //
            // simpleButtonCargarDireccionRemitente
            //
            this.simpleButtonCargarDireccionRemitente.Image = (Image)Resources.Direccion16;
            this.simpleButtonCargarDireccionRemitente.Location = new System.Drawing.Point(349, 20);
            this.simpleButtonCargarDireccionRemitente.Name = "simpleButtonCargarDireccionRemitente";
            this.simpleButtonCargarDireccionRemitente.Size = new System.Drawing.Size(108, 23);
            this.simpleButtonCargarDireccionRemitente.TabIndex = 54;
            this.simpleButtonCargarDireccionRemitente.TabStop = false;
            this.simpleButtonCargarDireccionRemitente.Text = "Cargar cliente";
            this.simpleButtonCargarDireccionRemitente.ToolTip = "Cargar direcciones del cliente seleccionado";
            this.simpleButtonCargarDireccionRemitente.Click += new System.EventHandler(this.simpleButtonCargarDireccionRemitente_Click);
            //
            // buttonOrigenGrabarDireccionHabitual
            //
            this.buttonOrigenGrabarDireccionHabitual.Image = (Image)Resources.Grabar16;
            this.buttonOrigenGrabarDireccionHabitual.Location = new System.Drawing.Point(77, 20);
            this.buttonOrigenGrabarDireccionHabitual.Name = "buttonOrigenGrabarDireccionHabitual";
            this.buttonOrigenGrabarDireccionHabitual.Size = new System.Drawing.Size(130, 23);
            this.buttonOrigenGrabarDireccionHabitual.TabIndex = 50;
            this.buttonOrigenGrabarDireccionHabitual.TabStop = false;
            this.buttonOrigenGrabarDireccionHabitual.Text = "&Grabar";
            this.buttonOrigenGrabarDireccionHabitual.ToolTip = "Grabar dirección habitual";
            this.buttonOrigenGrabarDireccionHabitual.Click += new System.EventHandler(this.buttonOrigenGrabarDireccionHabitual_Click);
            //
            // buttonOrigenCargarDireccionHabitual
            //
            this.buttonOrigenCargarDireccionHabitual.Image = (Image)Resources.Buscar16;
            this.buttonOrigenCargarDireccionHabitual.Location = new System.Drawing.Point(213, 20);
            this.buttonOrigenCargarDireccionHabitual.Name = "buttonOrigenCargarDireccionHabitual";
            this.buttonOrigenCargarDireccionHabitual.Size = new System.Drawing.Size(130, 23);
            this.buttonOrigenCargarDireccionHabitual.TabIndex = 49;
            this.buttonOrigenCargarDireccionHabitual.TabStop = false;
            this.buttonOrigenCargarDireccionHabitual.Text = "&Cargar hab@tual";
            this.buttonOrigenCargarDireccionHabitual.ToolTip = "Cargar dirección habitual";
            this.buttonOrigenCargarDireccionHabitual.Click += new System.EventHandler(this.buttonOrigenCargarDireccionHabitual_Click);
            //
            // labelMSG
            //
            this.labelMSG.Anchor = ((AnchorStyles.Top | (AnchorStyles.Left | AnchorStyles.Right)));
            this.labelMSG.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelMSG.Location = new System.Drawing.Point(3, 3);
            this.labelMSG.Name = "labelMSG";
            this.labelMSG.Size = new System.Drawing.Size(884, 16);
            this.labelMSG.TabIndex = 144;
            //
            // xtraTabPageEstados
            //
            this.xtraTabPageEstados.Controls.Add(this.simpleButtonAgregarEstado);
            this.xtraTabPageEstados.Controls.Add(this.groupControl1);
            this.xtraTabPageEstados.Controls.Add(this.gridControlEstados);
            this.xtraTabPageEstados.Controls.Add(this.ButtonVerPODDescargado);
            this.xtraTabPageEstados.Controls.Add(this.ButtonActualizarEstados);
            this.xtraTabPageEstados.Controls.Add(this.ButtonVerPODEnWeb);
            this.xtraTabPageEstados.Controls.Add(this.ButtonVerSeguimientoEnWEB);
            this.xtraTabPageEstados.Name = "xtraTabPageEstados";
            this.xtraTabPageEstados.Size = new System.Drawing.Size(882, 334);
            this.xtraTabPageEstados.Text = "Estados";
            //
            // simpleButtonAgregarEstado
            //
            this.simpleButtonAgregarEstado.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.simpleButtonAgregarEstado.Image = (Image)Resources.AgregarEstadosManual16;
            this.simpleButtonAgregarEstado.Location = new System.Drawing.Point(367, 302);
            this.simpleButtonAgregarEstado.Name = "simpleButtonAgregarEstado";
            this.simpleButtonAgregarEstado.Size = new System.Drawing.Size(177, 23);
            this.simpleButtonAgregarEstado.TabIndex = 122;
            this.simpleButtonAgregarEstado.Text = "Agregar nuevo estado Manual";
            this.simpleButtonAgregarEstado.Click += new System.EventHandler(this.simpleButtonAgregarEstado_Click);
            //
            // groupControl1
            //
            this.groupControl1.Anchor = ((AnchorStyles.Top | (AnchorStyles.Left | AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.textEditEstadoFecha);
            this.groupControl1.Controls.Add(this.textEditEstadoCentral);
            this.groupControl1.Controls.Add(this.textEditEstadoActual);
            this.groupControl1.Controls.Add(this.textEditEstadoActualDetalle);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(862, 48);
            this.groupControl1.TabIndex = 121;
            this.groupControl1.Text = "Cabecera de estado";
            //
            // textEditEstadoFecha
            //
            this.textEditEstadoFecha.EditValue = "";
            this.textEditEstadoFecha.Location = new System.Drawing.Point(6, 23);
            this.textEditEstadoFecha.MenuManager = this.barManager1;
            this.textEditEstadoFecha.Name = "textEditEstadoFecha";
            this.textEditEstadoFecha.Properties.ReadOnly = true;
            this.textEditEstadoFecha.Size = new System.Drawing.Size(116, 20);
            this.textEditEstadoFecha.TabIndex = 116;
            this.textEditEstadoFecha.TabStop = false;
            //
            // textEditEstadoCentral
            //
            this.textEditEstadoCentral.EditValue = "";
            this.textEditEstadoCentral.Location = new System.Drawing.Point(128, 23);
            this.textEditEstadoCentral.MenuManager = this.barManager1;
            this.textEditEstadoCentral.Name = "textEditEstadoCentral";
            this.textEditEstadoCentral.Properties.ReadOnly = true;
            this.textEditEstadoCentral.Size = new System.Drawing.Size(34, 20);
            this.textEditEstadoCentral.TabIndex = 115;
            this.textEditEstadoCentral.TabStop = false;
            //
            // textEditEstadoActual
            //
            this.textEditEstadoActual.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.textEditEstadoActual.EditValue = "";
            this.textEditEstadoActual.Location = new System.Drawing.Point(725, 23);
            this.textEditEstadoActual.MenuManager = this.barManager1;
            this.textEditEstadoActual.Name = "textEditEstadoActual";
            this.textEditEstadoActual.Properties.ReadOnly = true;
            this.textEditEstadoActual.Size = new System.Drawing.Size(121, 20);
            this.textEditEstadoActual.TabIndex = 114;
            this.textEditEstadoActual.TabStop = false;
            //
            // textEditEstadoActualDetalle
            //
            this.textEditEstadoActualDetalle.Anchor = ((AnchorStyles.Top | (AnchorStyles.Left | AnchorStyles.Right)));
            this.textEditEstadoActualDetalle.EditValue = "";
            this.textEditEstadoActualDetalle.Location = new System.Drawing.Point(168, 23);
        }
    }
}
