using System;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Descripciones;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Tools;

namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
    partial class TarifaUrbanoForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textEditTarifaCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
            this.LabelCodigo = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNotas = new DevExpress.XtraBars.BarButtonItem();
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
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlDireccion = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlKilometros = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlTiempoEspera = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlExtraRadio = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlLLuvia = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlExcesoPeso = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlExcesoVolumen = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlMozo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlSabado = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.seSeguroPortesMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.seSeguroPortesMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seSeguroPortesPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.ccSeguroPortes = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxKmMotodo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditDirClienteNoCobrar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCobrarKmIdaVuelta = new DevExpress.XtraEditors.CheckEdit();
            this.seCombustibleMaxi = new DevExpress.XtraEditors.SpinEdit();
            this.seCombustibleMini = new DevExpress.XtraEditors.SpinEdit();
            this.seCombustiblePorc = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ccCombustible = new Beltatra.FACT.Ctrls.CodigosCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTarifaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxKmMotodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDirClienteNoCobrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobrarKmIdaVuelta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustibleMaxi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustibleMini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustiblePorc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditTarifaCodigo
            // 
            this.textEditTarifaCodigo.Location = new System.Drawing.Point(99, 57);
            this.textEditTarifaCodigo.Mascara = "";
            this.textEditTarifaCodigo.Name = "textEditTarifaCodigo";
            this.textEditTarifaCodigo.Properties.MaxLength = 6;
            this.textEditTarifaCodigo.Size = new System.Drawing.Size(78, 20);
            this.textEditTarifaCodigo.TabIndex = 0;
            // 
            // LabelCodigo
            // 
            this.LabelCodigo.Location = new System.Drawing.Point(29, 60);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new System.Drawing.Size(64, 13);
            this.LabelCodigo.TabIndex = 61;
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
            this.barButtonItemNotas});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 10;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNotas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemNotas
            // 
            this.barButtonItemNotas.Id = 9;
            this.barButtonItemNotas.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Notas16;
            this.barButtonItemNotas.Name = "barButtonItemNotas";
            this.barButtonItemNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNotas_ItemClick);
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
            this.barDockControl1.Size = new System.Drawing.Size(605, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 512);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(605, 22);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 488);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(605, 24);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 488);
            // 
            // textEditNombre
            // 
            this.textEditNombre.Location = new System.Drawing.Point(99, 84);
            this.textEditNombre.MenuManager = this.barManager1;
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Size = new System.Drawing.Size(465, 20);
            this.textEditNombre.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 86);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(68, 13);
            this.labelControl2.TabIndex = 61;
            // 
            // codigosCtrlDireccion
            // 
            this.codigosCtrlDireccion.ClienteCodigoFiltro = null;
            this.codigosCtrlDireccion.CodigoRuta = 0;
            this.codigosCtrlDireccion.CompletarConCeros = null;
            this.codigosCtrlDireccion.EnMayuscula = false;
            this.codigosCtrlDireccion.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlDireccion.FormularioPadre = null;
            this.codigosCtrlDireccion.Location = new System.Drawing.Point(99, 134);
            this.codigosCtrlDireccion.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDireccion.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDireccion.Name = "codigosCtrlDireccion";
            this.codigosCtrlDireccion.Size = new System.Drawing.Size(465, 20);
            this.codigosCtrlDireccion.SociedadCodigoFiltro = null;
            this.codigosCtrlDireccion.SoloLectura = false;
            this.codigosCtrlDireccion.TabIndex = 2;
            this.codigosCtrlDireccion.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlDireccion.Valor = "";
            // 
            // codigosCtrlKilometros
            // 
            this.codigosCtrlKilometros.ClienteCodigoFiltro = null;
            this.codigosCtrlKilometros.CodigoRuta = 0;
            this.codigosCtrlKilometros.CompletarConCeros = null;
            this.codigosCtrlKilometros.EnMayuscula = false;
            this.codigosCtrlKilometros.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlKilometros.FormularioPadre = null;
            this.codigosCtrlKilometros.Location = new System.Drawing.Point(99, 160);
            this.codigosCtrlKilometros.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlKilometros.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlKilometros.Name = "codigosCtrlKilometros";
            this.codigosCtrlKilometros.Size = new System.Drawing.Size(465, 20);
            this.codigosCtrlKilometros.SociedadCodigoFiltro = null;
            this.codigosCtrlKilometros.SoloLectura = false;
            this.codigosCtrlKilometros.TabIndex = 3;
            this.codigosCtrlKilometros.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlKilometros.Valor = "";
            // 
            // codigosCtrlTiempoEspera
            // 
            this.codigosCtrlTiempoEspera.ClienteCodigoFiltro = null;
            this.codigosCtrlTiempoEspera.CodigoRuta = 0;
            this.codigosCtrlTiempoEspera.CompletarConCeros = null;
            this.codigosCtrlTiempoEspera.EnMayuscula = false;
            this.codigosCtrlTiempoEspera.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlTiempoEspera.FormularioPadre = null;
            this.codigosCtrlTiempoEspera.Location = new System.Drawing.Point(99, 186);
            this.codigosCtrlTiempoEspera.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlTiempoEspera.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlTiempoEspera.Name = "codigosCtrlTiempoEspera";
            this.codigosCtrlTiempoEspera.Size = new System.Drawing.Size(465, 20);
            this.codigosCtrlTiempoEspera.SociedadCodigoFiltro = null;
            this.codigosCtrlTiempoEspera.SoloLectura = false;
            this.codigosCtrlTiempoEspera.TabIndex = 4;
            this.codigosCtrlTiempoEspera.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlTiempoEspera.Valor = "";
            // 
            // codigosCtrlExtraRadio
            // 
            this.codigosCtrlExtraRadio.ClienteCodigoFiltro = null;
            this.codigosCtrlExtraRadio.CodigoRuta = 0;
            this.codigosCtrlExtraRadio.CompletarConCeros = null;
            this.codigosCtrlExtraRadio.EnMayuscula = false;
            this.codigosCtrlExtraRadio.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlExtraRadio.FormularioPadre = null;
            this.codigosCtrlExtraRadio.Location = new System.Drawing.Point(99, 212);
            this.codigosCtrlExtraRadio.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlExtraRadio.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlExtraRadio.Name = "codigosCtrlExtraRadio";
            this.codigosCtrlExtraRadio.Size = new System.Drawing.Size(465, 20);
            this.codigosCtrlExtraRadio.SociedadCodigoFiltro = null;
            this.codigosCtrlExtraRadio.SoloLectura = false;
            this.codigosCtrlExtraRadio.TabIndex = 5;
            this.codigosCtrlExtraRadio.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlExtraRadio.Valor = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(50, 137);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 13);
            this.labelControl3.TabIndex = 61;
            this.labelControl3.Text = Comun.Msg(164);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(44, 163);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(49, 13);
            this.labelControl4.TabIndex = 61;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 190);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(85, 13);
            this.labelControl5.TabIndex = 61;
            this.labelControl5.Text = Comun.Msg(182);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(37, 215);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(56, 13);
            this.labelControl6.TabIndex = 61;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(99, 115);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 61;
            // 
            // codigosCtrlLLuvia
            // 
            this.codigosCtrlLLuvia.ClienteCodigoFiltro = null;
            this.codigosCtrlLLuvia.CodigoRuta = 0;
            this.codigosCtrlLLuvia.CompletarConCeros = null;
            this.codigosCtrlLLuvia.EnMayuscula = false;
            this.codigosCtrlLLuvia.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlLLuvia.FormularioPadre = null;
            this.codigosCtrlLLuvia.Location = new System.Drawing.Point(99, 238);
            this.codigosCtrlLLuvia.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlLLuvia.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlLLuvia.Name = "codigosCtrlLLuvia";
            this.codigosCtrlLLuvia.Size = new System.Drawing.Size(465, 20);
            this.codigosCtrlLLuvia.SociedadCodigoFiltro = null;
            this.codigosCtrlLLuvia.SoloLectura = false;
            this.codigosCtrlLLuvia.TabIndex = 6;
            this.codigosCtrlLLuvia.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlLLuvia.Valor = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(63, 242);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(30, 13);
            this.labelControl7.TabIndex = 88;
            this.labelControl7.Text = Comun.Msg(186);
            // 
            // codigosCtrlExcesoPeso
            // 
            this.codigosCtrlExcesoPeso.ClienteCodigoFiltro = null;
            this.codigosCtrlExcesoPeso.CodigoRuta = 0;
            this.codigosCtrlExcesoPeso.CompletarConCeros = null;
            this.codigosCtrlExcesoPeso.EnMayuscula = false;
            this.codigosCtrlExcesoPeso.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlExcesoPeso.FormularioPadre = null;
            this.codigosCtrlExcesoPeso.Location = new System.Drawing.Point(99, 264);
            this.codigosCtrlExcesoPeso.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlExcesoPeso.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlExcesoPeso.Name = "codigosCtrlExcesoPeso";
            this.codigosCtrlExcesoPeso.Size = new System.Drawing.Size(465, 20);
            this.codigosCtrlExcesoPeso.SociedadCodigoFiltro = null;
            this.codigosCtrlExcesoPeso.SoloLectura = false;
            this.codigosCtrlExcesoPeso.TabIndex = 7;
            this.codigosCtrlExcesoPeso.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlExcesoPeso.Valor = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(33, 268);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 13);
            this.labelControl8.TabIndex = 90;
            this.labelControl8.Text = Comun.Msg(187);
            // 
            // codigosCtrlExcesoVolumen
            // 
            this.codigosCtrlExcesoVolumen.ClienteCodigoFiltro = null;
            this.codigosCtrlExcesoVolumen.CodigoRuta = 0;
            this.codigosCtrlExcesoVolumen.CompletarConCeros = null;
            this.codigosCtrlExcesoVolumen.EnMayuscula = false;
            this.codigosCtrlExcesoVolumen.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlExcesoVolumen.FormularioPadre = null;
            this.codigosCtrlExcesoVolumen.Location = new System.Drawing.Point(99, 290);
            this.codigosCtrlExcesoVolumen.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlExcesoVolumen.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlExcesoVolumen.Name = "codigosCtrlExcesoVolumen";
            this.codigosCtrlExcesoVolumen.Size = new System.Drawing.Size(465, 20);
            this.codigosCtrlExcesoVolumen.SociedadCodigoFiltro = null;
            this.codigosCtrlExcesoVolumen.SoloLectura = false;
            this.codigosCtrlExcesoVolumen.TabIndex = 8;
            this.codigosCtrlExcesoVolumen.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlExcesoVolumen.Valor = "";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(16, 294);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(77, 13);
            this.labelControl9.TabIndex = 92;
            this.labelControl9.Text = Comun.Msg(195);
            // 
            // codigosCtrlMozo
            // 
            this.codigosCtrlMozo.ClienteCodigoFiltro = null;
            this.codigosCtrlMozo.CodigoRuta = 0;
            this.codigosCtrlMozo.CompletarConCeros = null;
            this.codigosCtrlMozo.EnMayuscula = false;
            this.codigosCtrlMozo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlMozo.FormularioPadre = null;
            this.codigosCtrlMozo.Location = new System.Drawing.Point(99, 316);
            this.codigosCtrlMozo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlMozo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlMozo.Name = "codigosCtrlMozo";
            this.codigosCtrlMozo.Size = new System.Drawing.Size(465, 20);
            this.codigosCtrlMozo.SociedadCodigoFiltro = null;
            this.codigosCtrlMozo.SoloLectura = false;
            this.codigosCtrlMozo.TabIndex = 9;
            this.codigosCtrlMozo.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlMozo.Valor = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(68, 320);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(25, 13);
            this.labelControl10.TabIndex = 94;
            this.labelControl10.Text = Comun.Msg(183);
            // 
            // codigosCtrlSabado
            // 
            this.codigosCtrlSabado.ClienteCodigoFiltro = null;
            this.codigosCtrlSabado.CodigoRuta = 0;
            this.codigosCtrlSabado.CompletarConCeros = null;
            this.codigosCtrlSabado.EnMayuscula = false;
            this.codigosCtrlSabado.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlSabado.FormularioPadre = null;
            this.codigosCtrlSabado.Location = new System.Drawing.Point(99, 342);
            this.codigosCtrlSabado.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlSabado.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlSabado.Name = "codigosCtrlSabado";
            this.codigosCtrlSabado.Size = new System.Drawing.Size(465, 20);
            this.codigosCtrlSabado.SociedadCodigoFiltro = null;
            this.codigosCtrlSabado.SoloLectura = false;
            this.codigosCtrlSabado.TabIndex = 10;
            this.codigosCtrlSabado.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlSabado.Valor = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(57, 346);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 13);
            this.labelControl11.TabIndex = 96;
            this.labelControl11.Text = Comun.Msg(188);
            // 
            // seSeguroPortesMaximo
            // 
            this.seSeguroPortesMaximo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSeguroPortesMaximo.Location = new System.Drawing.Point(489, 413);
            this.seSeguroPortesMaximo.Name = "seSeguroPortesMaximo";
            this.seSeguroPortesMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSeguroPortesMaximo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seSeguroPortesMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeguroPortesMaximo.Size = new System.Drawing.Size(75, 20);
            this.seSeguroPortesMaximo.TabIndex = 15;
            this.seSeguroPortesMaximo.Visible = false;
            // 
            // seSeguroPortesMinimo
            // 
            this.seSeguroPortesMinimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSeguroPortesMinimo.Location = new System.Drawing.Point(410, 413);
            this.seSeguroPortesMinimo.Name = "seSeguroPortesMinimo";
            this.seSeguroPortesMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSeguroPortesMinimo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seSeguroPortesMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeguroPortesMinimo.Size = new System.Drawing.Size(75, 20);
            this.seSeguroPortesMinimo.TabIndex = 14;
            this.seSeguroPortesMinimo.Visible = false;
            // 
            // seSeguroPortesPorcentaje
            // 
            this.seSeguroPortesPorcentaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSeguroPortesPorcentaje.Location = new System.Drawing.Point(347, 413);
            this.seSeguroPortesPorcentaje.Name = "seSeguroPortesPorcentaje";
            this.seSeguroPortesPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSeguroPortesPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeguroPortesPorcentaje.Size = new System.Drawing.Size(59, 20);
            this.seSeguroPortesPorcentaje.TabIndex = 13;
            this.seSeguroPortesPorcentaje.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(25, 416);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 103;
            this.label4.Visible = false;
            // 
            // ccSeguroPortes
            // 
            this.ccSeguroPortes.ClienteCodigoFiltro = null;
            this.ccSeguroPortes.CodigoRuta = 0;
            this.ccSeguroPortes.CompletarConCeros = null;
            this.ccSeguroPortes.EnMayuscula = false;
            this.ccSeguroPortes.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.ccSeguroPortes.FormularioPadre = null;
            this.ccSeguroPortes.Location = new System.Drawing.Point(99, 413);
            this.ccSeguroPortes.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccSeguroPortes.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccSeguroPortes.Name = "ccSeguroPortes";
            this.ccSeguroPortes.Size = new System.Drawing.Size(244, 20);
            this.ccSeguroPortes.SociedadCodigoFiltro = null;
            this.ccSeguroPortes.SoloLectura = false;
            this.ccSeguroPortes.TabIndex = 12;
            this.ccSeguroPortes.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.ccSeguroPortes.Valor = "";
            this.ccSeguroPortes.Visible = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(41, 449);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(52, 13);
            this.labelControl12.TabIndex = 108;
            this.labelControl12.Text = Comun.Msg(484);
            // 
            // comboBoxKmMotodo
            // 
            this.comboBoxKmMotodo.Location = new System.Drawing.Point(99, 446);
            this.comboBoxKmMotodo.MenuManager = this.barManager1;
            this.comboBoxKmMotodo.Name = "comboBoxKmMotodo";
            this.comboBoxKmMotodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxKmMotodo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxKmMotodo.Size = new System.Drawing.Size(244, 20);
            this.comboBoxKmMotodo.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(508, 370);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 120;
            this.label12.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(431, 370);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 119;
            this.label11.Visible = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(350, 370);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 118;
            this.label10.Visible = false;
            // 
            // checkEditDirClienteNoCobrar
            // 
            this.checkEditDirClienteNoCobrar.Location = new System.Drawing.Point(99, 473);
            this.checkEditDirClienteNoCobrar.MenuManager = this.barManager1;
            this.checkEditDirClienteNoCobrar.Name = "checkEditDirClienteNoCobrar";
            this.checkEditDirClienteNoCobrar.Size = new System.Drawing.Size(465, 20);
            this.checkEditDirClienteNoCobrar.TabIndex = 18;
            // 
            // checkEditCobrarKmIdaVuelta
            // 
            this.checkEditCobrarKmIdaVuelta.Location = new System.Drawing.Point(350, 446);
            this.checkEditCobrarKmIdaVuelta.Name = "checkEditCobrarKmIdaVuelta";
            this.checkEditCobrarKmIdaVuelta.Size = new System.Drawing.Size(214, 20);
            this.checkEditCobrarKmIdaVuelta.TabIndex = 17;
            // 
            // seCombustibleMaxi
            // 
            this.seCombustibleMaxi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCombustibleMaxi.Location = new System.Drawing.Point(489, 387);
            this.seCombustibleMaxi.Name = "seCombustibleMaxi";
            this.seCombustibleMaxi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCombustibleMaxi.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seCombustibleMaxi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCombustibleMaxi.Size = new System.Drawing.Size(75, 20);
            this.seCombustibleMaxi.TabIndex = 129;
            this.seCombustibleMaxi.Visible = false;
            // 
            // seCombustibleMini
            // 
            this.seCombustibleMini.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCombustibleMini.Location = new System.Drawing.Point(410, 387);
            this.seCombustibleMini.Name = "seCombustibleMini";
            this.seCombustibleMini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCombustibleMini.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seCombustibleMini.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCombustibleMini.Size = new System.Drawing.Size(75, 20);
            this.seCombustibleMini.TabIndex = 128;
            this.seCombustibleMini.Visible = false;
            // 
            // seCombustiblePorc
            // 
            this.seCombustiblePorc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCombustiblePorc.Location = new System.Drawing.Point(347, 387);
            this.seCombustiblePorc.Name = "seCombustiblePorc";
            this.seCombustiblePorc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCombustiblePorc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCombustiblePorc.Size = new System.Drawing.Size(59, 20);
            this.seCombustiblePorc.TabIndex = 127;
            this.seCombustiblePorc.Visible = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(35, 390);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(58, 13);
            this.labelControl13.TabIndex = 126;
            this.labelControl13.Text = Comun.Msg(451);
            this.labelControl13.Visible = false;
            // 
            // ccCombustible
            // 
            this.ccCombustible.ClienteCodigoFiltro = null;
            this.ccCombustible.CodigoRuta = 0;
            this.ccCombustible.CompletarConCeros = null;
            this.ccCombustible.EnMayuscula = false;
            this.ccCombustible.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.ccCombustible.FormularioPadre = null;
            this.ccCombustible.Location = new System.Drawing.Point(99, 387);
            this.ccCombustible.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccCombustible.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccCombustible.Name = "ccCombustible";
            this.ccCombustible.Size = new System.Drawing.Size(244, 20);
            this.ccCombustible.SociedadCodigoFiltro = null;
            this.ccCombustible.SoloLectura = false;
            this.ccCombustible.TabIndex = 125;
            this.ccCombustible.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.ccCombustible.Valor = "";
            this.ccCombustible.Visible = false;
            // 
            // TarifaUrbanoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 534);
            this.Controls.Add(this.seCombustibleMaxi);
            this.Controls.Add(this.seCombustibleMini);
            this.Controls.Add(this.seCombustiblePorc);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.ccCombustible);
            this.Controls.Add(this.checkEditCobrarKmIdaVuelta);
            this.Controls.Add(this.checkEditDirClienteNoCobrar);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.comboBoxKmMotodo);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.seSeguroPortesMaximo);
            this.Controls.Add(this.seSeguroPortesMinimo);
            this.Controls.Add(this.seSeguroPortesPorcentaje);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ccSeguroPortes);
            this.Controls.Add(this.codigosCtrlSabado);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.codigosCtrlMozo);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.codigosCtrlExcesoVolumen);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.codigosCtrlExcesoPeso);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.codigosCtrlLLuvia);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.codigosCtrlExtraRadio);
            this.Controls.Add(this.codigosCtrlTiempoEspera);
            this.Controls.Add(this.codigosCtrlKilometros);
            this.Controls.Add(this.codigosCtrlDireccion);
            this.Controls.Add(this.textEditNombre);
            this.Controls.Add(this.textEditTarifaCodigo);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.LabelCodigo);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarifaUrbanoForm";
            this.Load += new System.EventHandler(this.DptoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditTarifaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxKmMotodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDirClienteNoCobrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobrarKmIdaVuelta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustibleMaxi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustibleMini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustiblePorc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Beltatra.Commons.Dvx.TextEditCodigo textEditTarifaCodigo;
        private DevExpress.XtraEditors.LabelControl LabelCodigo;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlExtraRadio;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlTiempoEspera;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlKilometros;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlDireccion;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlMozo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlExcesoVolumen;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlExcesoPeso;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlLLuvia;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlSabado;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public DevExpress.XtraEditors.SpinEdit seSeguroPortesMaximo;
        public DevExpress.XtraEditors.SpinEdit seSeguroPortesMinimo;
        public DevExpress.XtraEditors.SpinEdit seSeguroPortesPorcentaje;
        private DevExpress.XtraEditors.LabelControl label4;
        public Beltatra.FACT.Ctrls.CodigosCtrl ccSeguroPortes;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxKmMotodo;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.CheckEdit checkEditDirClienteNoCobrar;
        private DevExpress.XtraEditors.CheckEdit checkEditCobrarKmIdaVuelta;
        public DevExpress.XtraEditors.SpinEdit seCombustibleMaxi;
        public DevExpress.XtraEditors.SpinEdit seCombustibleMini;
        public DevExpress.XtraEditors.SpinEdit seCombustiblePorc;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public Beltatra.FACT.Ctrls.CodigosCtrl ccCombustible;
    }
}
