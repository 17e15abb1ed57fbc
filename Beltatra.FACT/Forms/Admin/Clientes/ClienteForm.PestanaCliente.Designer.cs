namespace Beltatra.FACT.Forms.Admin.Clientes
{
    using Beltatra.FACT.VO;
    using Beltatra.FACT.BLL;
    using Beltatra.FACT.DvxBase;
    using Beltatra.FACT.DAL;
    using Beltatra.FACT.Ctrls;
    using Beltatra.FACT;
    using Beltatra.FACT.Properties;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    public partial class ClienteForm : BaseForm
    {
	private void InitializeComponentPart2()
	{
		DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
		this.barButtonItemFenlarexlBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFenlarexlBorrar_ItemClick);
		// 
		// bar3
		// 
		this.bar3.BarName = "Custom 3";
		this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
		this.bar3.DockCol = 0;
		this.bar3.DockRow = 0;
		this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
		this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSVisto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemControl)});
		this.bar3.OptionsBar.AllowQuickCustomization = false;
		this.bar3.OptionsBar.DrawDragBorder = false;
		this.bar3.OptionsBar.UseWholeRow = true;
		this.bar3.Text = "Custom 3";
		// 
		// barStaticItem2
		// 
		this.barStaticItem2.Caption = "Usuario alta:";
		this.barStaticItem2.CategoryGuid = new System.Guid("903047bd-12bb-4504-9c72-249b3f0b2f97");
		this.barStaticItem2.Id = 1;
		this.barStaticItem2.Name = "barStaticItem2";
		// 
		// barStaticItemSId
		// 
		this.barStaticItemSId.Caption = "name";
		this.barStaticItemSId.CategoryGuid = new System.Guid("903047bd-12bb-4504-9c72-249b3f0b2f97");
		this.barStaticItemSId.Id = 0;
		this.barStaticItemSId.Name = "barStaticItemSId";
		// 
		// barStaticItem1
		// 
		this.barStaticItem1.Caption = "Usuario modif:";
		this.barStaticItem1.CategoryGuid = new System.Guid("903047bd-12bb-4504-9c72-249b3f0b2f97");
		this.barStaticItem1.Id = 2;
		this.barStaticItem1.Name = "barStaticItem1";
		// 
		// barStaticItemSVisto
		// 
		this.barStaticItemSVisto.Caption = "name";
		this.barStaticItemSVisto.CategoryGuid = new System.Guid("903047bd-12bb-4504-9c72-249b3f0b2f97");
		this.barStaticItemSVisto.Id = 3;
		this.barStaticItemSVisto.Name = "barStaticItemSVisto";
		// 
		// barCheckItemActivo
		// 
		this.barCheckItemActivo.Caption = "Temporal";
		this.barCheckItemActivo.CategoryGuid = new System.Guid("903047bd-12bb-4504-9c72-249b3f0b2f97");
		this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
		this.barCheckItemActivo.Id = 11;
		this.barCheckItemActivo.Name = "barCheckItemActivo";
		// 
		// barStaticItem3
		// 
		this.barStaticItem3.Caption = "Fecha alta:";
		this.barStaticItem3.CategoryGuid = new System.Guid("903047bd-12bb-4504-9c72-249b3f0b2f97");
		this.barStaticItem3.Id = 6;
		this.barStaticItem3.Name = "barStaticItem3";
		// 
		// barStaticItemCreado
		// 
		this.barStaticItemCreado.Caption = "name";
		this.barStaticItemCreado.CategoryGuid = new System.Guid("903047bd-12bb-4504-9c72-249b3f0b2f97");
		this.barStaticItemCreado.Id = 7;
		this.barStaticItemCreado.Name = "barStaticItemCreado";
		// 
		// barStaticItem5
		// 
		this.barStaticItem5.Caption = "Fecha modif:";
		this.barStaticItem5.CategoryGuid = new System.Guid("903047bd-12bb-4504-9c72-249b3f0b2f97");
		this.barStaticItem5.Id = 8;
		this.barStaticItem5.Name = "barStaticItem5";
		// 
		// barStaticItemModificado
		// 
		this.barStaticItemModificado.Caption = "name";
		this.barStaticItemModificado.CategoryGuid = new System.Guid("903047bd-12bb-4504-9c72-249b3f0b2f97");
		this.barStaticItemModificado.Id = 9;
		this.barStaticItemModificado.Name = "barStaticItemModificado";
		// 
		// barStaticItemControl
		// 
		this.barStaticItemControl.Caption = "Barra de control";
		this.barStaticItemControl.Id = 27;
		this.barStaticItemControl.Name = "barStaticItemControl";
		// 
		// barDockControlTop
		// 
		this.barDockControlTop.CausesValidation = false;
		this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
		this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
		this.barDockControlTop.Manager = this.barManager1;
		this.barDockControlTop.Size = new System.Drawing.Size(984, 48);
		// 
		// barDockControlBottom
		// 
		this.barDockControlBottom.CausesValidation = false;
		this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.barDockControlBottom.Location = new System.Drawing.Point(0, 664);
		this.barDockControlBottom.Manager = this.barManager1;
		this.barDockControlBottom.Size = new System.Drawing.Size(984, 22);
		// 
		// barDockControlLeft
		// 
		this.barDockControlLeft.CausesValidation = false;
		this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
		this.barDockControlLeft.Location = new System.Drawing.Point(0, 48);
		this.barDockControlLeft.Manager = this.barManager1;
		this.barDockControlLeft.Size = new System.Drawing.Size(0, 616);
		// 
		// barDockControlRight
		// 
		this.barDockControlRight.CausesValidation = false;
		this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
		this.barDockControlRight.Location = new System.Drawing.Point(984, 48);
		this.barDockControlRight.Manager = this.barManager1;
		this.barDockControlRight.Size = new System.Drawing.Size(0, 616);
		// 
		// barButtonItemCliAbrir
		// 
		this.barButtonItemCliAbrir.Caption = "Abrir";
		this.barButtonItemCliAbrir.CategoryGuid = new System.Guid("903047bd-12bb-4504-9c72-249b3f0b2f97");
		this.barButtonItemCliAbrir.Id = 13;
		this.barButtonItemCliAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
		this.barButtonItemCliAbrir.Name = "barButtonItemCliAbrir";
		this.barButtonItemCliAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
		toolTipTitleItem1.Text = "Cliente";
		toolTipItem1.LeftIndent = 6;
		toolTipItem1.Text = "Para mas información pulse F1";
		superToolTip1.Items.Add(toolTipTitleItem1);
		superToolTip1.Items.Add(toolTipItem1);
		this.barButtonItemCliAbrir.SuperTip = superToolTip1;
		this.barButtonItemCliAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
		// 
		// xtraTabControl1
		// 
		this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.xtraTabControl1.Location = new System.Drawing.Point(0, 48);
		this.xtraTabControl1.Name = "xtraTabControl1";
		this.xtraTabControl1.SelectedTabPage = this.xtraTabPageCliente;
		this.xtraTabControl1.Size = new System.Drawing.Size(984, 616);
		this.xtraTabControl1.TabIndex = 4;
		this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCliente,
            this.xtraTabPageExtras,
            this.xtraTabPageDepartamentos,
            this.xtraTabPageFacturacion,
            this.xtraTabPageDescuentoFacturacion,
            this.xtraTabPageDescuentoArticuloZona,
            this.xtraTabPageFenlarexles,
            this.xtraTabPageOperativa,
            this.xtraTabPageOtros});
		this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
		// 
		// xtraTabPageCliente
		// 
		this.xtraTabPageCliente.Controls.Add(this.groupControl8);
		this.xtraTabPageCliente.Controls.Add(this.codigosCtrlZonaFiscal);
		this.xtraTabPageCliente.Controls.Add(this.labelControl30);
		this.xtraTabPageCliente.Controls.Add(this.checkEditAutorizaCorreosFenlarexles);
		this.xtraTabPageCliente.Controls.Add(this.comboBoxEditIdFiscal2);
		this.xtraTabPageCliente.Controls.Add(this.labelControl18);
		this.xtraTabPageCliente.Controls.Add(this.textEditIdentificacionFiscal2);
		this.xtraTabPageCliente.Controls.Add(this.labelControl19);
		this.xtraTabPageCliente.Controls.Add(this.dateEditCtrlBaja);
		this.xtraTabPageCliente.Controls.Add(this.labelControl13);
		this.xtraTabPageCliente.Controls.Add(this.labelControl9);
		this.xtraTabPageCliente.Controls.Add(this.textEditClienteReferncia);
		this.xtraTabPageCliente.Controls.Add(this.simpleButtonRaz2Com);
		this.xtraTabPageCliente.Controls.Add(this.TextBoxNombreFenlarexl);
		this.xtraTabPageCliente.Controls.Add(this.LabelNombreFenlarexl);
		this.xtraTabPageCliente.Controls.Add(this.dateEditCtrlAlta);
		this.xtraTabPageCliente.Controls.Add(this.labelControl4);
		this.xtraTabPageCliente.Controls.Add(this.comboBoxEditDatosUtilizar);
		this.xtraTabPageCliente.Controls.Add(this.LabelAlta);
		this.xtraTabPageCliente.Controls.Add(this.TextBoxRazonSocial);
		this.xtraTabPageCliente.Controls.Add(this.LabelRazonSocial);
		this.xtraTabPageCliente.Controls.Add(this.codigosCtrlSociedades);
		this.xtraTabPageCliente.Controls.Add(this.LabelSociedadCodigo);
		this.xtraTabPageCliente.Controls.Add(this.LabelCodigo);
		this.xtraTabPageCliente.Controls.Add(this.textEditClienteCodigo);
		this.xtraTabPageCliente.Controls.Add(this.direccionCtrlFiscal);
		this.xtraTabPageCliente.Controls.Add(this.direccionCtrlFenlarexl);
		this.xtraTabPageCliente.Name = "xtraTabPageCliente";
		this.xtraTabPageCliente.Size = new System.Drawing.Size(982, 591);
		this.xtraTabPageCliente.Text = "Cliente";
		// 
		// groupControl8
		// 
		this.groupControl8.Controls.Add(this.checkEditAvisosEmailRemitente);
		this.groupControl8.Controls.Add(this.checkEditAvisosEmailDestinatario);
		this.groupControl8.Controls.Add(this.checkEditAvisosSMSRemitente);
		this.groupControl8.Controls.Add(this.checkEditAvisosSMSDestinatario);
		this.groupControl8.Location = new System.Drawing.Point(591, 464);
		this.groupControl8.Name = "groupControl8";
		this.groupControl8.Size = new System.Drawing.Size(338, 100);
		this.groupControl8.TabIndex = 254;
		this.groupControl8.Text = "Avisos interviniente al completar la ruta";
		// 
		// checkEditAvisosEmailRemitente
		// 
		this.checkEditAvisosEmailRemitente.Location = new System.Drawing.Point(9, 40);
		this.checkEditAvisosEmailRemitente.Name = "checkEditAvisosEmailRemitente";
		this.checkEditAvisosEmailRemitente.Properties.Appearance.Options.UseTextOptions = true;
		this.checkEditAvisosEmailRemitente.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.checkEditAvisosEmailRemitente.Properties.Caption = "Remitente en email";
		this.checkEditAvisosEmailRemitente.Size = new System.Drawing.Size(131, 20);
		this.checkEditAvisosEmailRemitente.TabIndex = 247;
		// 
		// checkEditAvisosEmailDestinatario
		// 
		this.checkEditAvisosEmailDestinatario.Location = new System.Drawing.Point(9, 65);
		this.checkEditAvisosEmailDestinatario.Name = "checkEditAvisosEmailDestinatario";
		this.checkEditAvisosEmailDestinatario.Properties.Appearance.Options.UseTextOptions = true;
		this.checkEditAvisosEmailDestinatario.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.checkEditAvisosEmailDestinatario.Properties.Caption = "Destinatario en email";
		this.checkEditAvisosEmailDestinatario.Size = new System.Drawing.Size(148, 20);
		this.checkEditAvisosEmailDestinatario.TabIndex = 248;
		// 
		// checkEditAvisosSMSRemitente
		// 
		this.checkEditAvisosSMSRemitente.Location = new System.Drawing.Point(184, 40);
		this.checkEditAvisosSMSRemitente.Name = "checkEditAvisosSMSRemitente";
		this.checkEditAvisosSMSRemitente.Properties.Appearance.Options.UseTextOptions = true;
		this.checkEditAvisosSMSRemitente.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.checkEditAvisosSMSRemitente.Properties.Caption = "Remitente en SMS (requiere consumo de SMSs)";
		this.checkEditAvisosSMSRemitente.Size = new System.Drawing.Size(259, 20);
		this.checkEditAvisosSMSRemitente.TabIndex = 249;
		// 
		// checkEditAvisosSMSDestinatario
		// 
		this.checkEditAvisosSMSDestinatario.Location = new System.Drawing.Point(184, 64);
		this.checkEditAvisosSMSDestinatario.Name = "checkEditAvisosSMSDestinatario";
		this.checkEditAvisosSMSDestinatario.Properties.Appearance.Options.UseTextOptions = true;
		this.checkEditAvisosSMSDestinatario.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.checkEditAvisosSMSDestinatario.Properties.Caption = "Destinatario en SMS (requiere consumo de SMSs)";
		this.checkEditAvisosSMSDestinatario.Size = new System.Drawing.Size(259, 20);
		this.checkEditAvisosSMSDestinatario.TabIndex = 250;
		// 
		// codigosCtrlZonaFiscal
		// 
		this.codigosCtrlZonaFiscal.ClienteCodigoFiltro = null;
		this.codigosCtrlZonaFiscal.CodigoRuta = 0;
		this.codigosCtrlZonaFiscal.CompletarConCeros = null;
		this.codigosCtrlZonaFiscal.EnMayuscula = false;
		this.codigosCtrlZonaFiscal.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
		this.codigosCtrlZonaFiscal.FormularioPadre = null;
		this.codigosCtrlZonaFiscal.Location = new System.Drawing.Point(102, 102);
		this.codigosCtrlZonaFiscal.MaximumSize = new System.Drawing.Size(1000, 20);
		this.codigosCtrlZonaFiscal.MinimumSize = new System.Drawing.Size(100, 20);
		this.codigosCtrlZonaFiscal.Name = "codigosCtrlZonaFiscal";
		this.codigosCtrlZonaFiscal.Size = new System.Drawing.Size(247, 20);
		this.codigosCtrlZonaFiscal.SociedadCodigoFiltro = null;
		this.codigosCtrlZonaFiscal.SoloLectura = false;
		this.codigosCtrlZonaFiscal.TabIndex = 253;
		this.codigosCtrlZonaFiscal.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
		this.codigosCtrlZonaFiscal.Valor = "";
		// 
		// labelControl30
		// 
		this.labelControl30.Location = new System.Drawing.Point(43, 106);
		this.labelControl30.Name = "labelControl30";
		this.labelControl30.Size = new System.Drawing.Size(53, 13);
		this.labelControl30.TabIndex = 252;
		this.labelControl30.Text = "Zona fiscal";
		// 
		// checkEditAutorizaCorreosFenlarexles
		// 
		this.checkEditAutorizaCorreosFenlarexles.Location = new System.Drawing.Point(558, 424);
		this.checkEditAutorizaCorreosFenlarexles.Name = "checkEditAutorizaCorreosFenlarexles";
		this.checkEditAutorizaCorreosFenlarexles.Properties.Caption = "Cliente acepta el envío de correos fenlarexles. Si desmarca este campo, no se rem" +
    "itirán correos fenlarexles a este cliente por su parte.";
		this.checkEditAutorizaCorreosFenlarexles.Size = new System.Drawing.Size(389, 20);
		this.checkEditAutorizaCorreosFenlarexles.TabIndex = 108;
		// 
		// comboBoxEditIdFiscal2
		// 
		this.comboBoxEditIdFiscal2.Location = new System.Drawing.Point(693, 80);
		this.comboBoxEditIdFiscal2.MenuManager = this.barManager1;
		this.comboBoxEditIdFiscal2.Name = "comboBoxEditIdFiscal2";
		this.comboBoxEditIdFiscal2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.comboBoxEditIdFiscal2.Size = new System.Drawing.Size(100, 20);
		this.comboBoxEditIdFiscal2.TabIndex = 97;
		this.comboBoxEditIdFiscal2.EditValueChanged += new System.EventHandler(this.comboBoxEditIdFiscal2_EditValueChanged);
		// 
		// labelControl18
		// 
		this.labelControl18.Location = new System.Drawing.Point(591, 57);
		this.labelControl18.Name = "labelControl18";
		this.labelControl18.Size = new System.Drawing.Size(93, 13);
		this.labelControl18.TabIndex = 96;
		this.labelControl18.Text = "Datos del fichero";
		// 
		// textEditIdentificacionFiscal2
		// 
		this.textEditIdentificacionFiscal2.Location = new System.Drawing.Point(693, 54);
		this.textEditIdentificacionFiscal2.Name = "textEditIdentificacionFiscal2";
		this.textEditIdentificacionFiscal2.Properties.MaxLength = 25;
		this.textEditIdentificacionFiscal2.Size = new System.Drawing.Size(100, 20);
		this.textEditIdentificacionFiscal2.TabIndex = 94;
		this.textEditIdentificacionFiscal2.EditValueChanged += new System.EventHandler(this.textEditIdentificacionFiscal2_EditValueChanged);
		// 
		// labelControl19
		// 
		this.labelControl19.Location = new System.Drawing.Point(568, 83);
		this.labelControl19.Name = "labelControl19";
		this.labelControl19.Size = new System.Drawing.Size(116, 13);
		this.labelControl19.TabIndex = 95;
		this.labelControl19.Text = "Identificación fiscal #2";
		// 
		// dateEditCtrlBaja
		// 
		this.dateEditCtrlBaja.Location = new System.Drawing.Point(851, 15);
		this.dateEditCtrlBaja.Name = "dateEditCtrlBaja";
		this.dateEditCtrlBaja.Size = new System.Drawing.Size(96, 23);
		this.dateEditCtrlBaja.TabIndex = 84;
		// 
		// labelControl13
		// 
		this.labelControl13.Location = new System.Drawing.Point(822, 20);
		this.labelControl13.Name = "labelControl13";
		this.labelControl13.Size = new System.Drawing.Size(25, 13);
		this.labelControl13.TabIndex = 83;
		this.labelControl13.Text = "Baja:";
		// 
		// labelControl9
		// 
		this.labelControl9.Location = new System.Drawing.Point(214, 52);
		this.labelControl9.Name = "labelControl9";
		this.labelControl9.Size = new System.Drawing.Size(88, 13);
		this.labelControl9.TabIndex = 82;
		this.labelControl9.Text = "Cliente referencia";
		// 
		// textEditClienteReferncia
		// 
		this.textEditClienteReferncia.Location = new System.Drawing.Point(314, 50);
		this.textEditClienteReferncia.Name = "textEditClienteReferncia";
		this.textEditClienteReferncia.Properties.MaxLength = 24;
		this.textEditClienteReferncia.Size = new System.Drawing.Size(207, 20);
		this.textEditClienteReferncia.TabIndex = 81;
		// 
		// simpleButtonRaz2Com
		// 
		this.simpleButtonRaz2Com.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
		this.simpleButtonRaz2Com.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Copy16;
		this.simpleButtonRaz2Com.Location = new System.Drawing.Point(451, 292);
		this.simpleButtonRaz2Com.Name = "simpleButtonRaz2Com";
		this.simpleButtonRaz2Com.Size = new System.Drawing.Size(70, 23);
		this.simpleButtonRaz2Com.TabIndex = 9;
		this.simpleButtonRaz2Com.Text = "H<- 'C->D<- 'E";
		this.simpleButtonRaz2Com.Click += new System.EventHandler(this.simpleButtonRaz2Com_Click);
		// 
		// TextBoxNombreFenlarexl
		// 
		this.TextBoxNombreFenlarexl.Location = new System.Drawing.Point(641, 160);
		this.TextBoxNombreFenlarexl.Name = "TextBoxNombreFenlarexl";
		this.TextBoxNombreFenlarexl.Properties.MaxLength = 255;
		this.TextBoxNombreFenlarexl.Size = new System.Drawing.Size(306, 20);
		this.TextBoxNombreFenlarexl.TabIndex = 67;
		// 
		// LabelNombreFenlarexl
		// 
		this.LabelNombreFenlarexl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.LabelNombreFenlarexl.Appearance.Options.UseFont = true;
		this.LabelNombreFenlarexl.Location = new System.Drawing.Point(531, 164);
		this.LabelNombreFenlarexl.Name = "LabelNombreFenlarexl";
		this.LabelNombreFenlarexl.Size = new System.Drawing.Size(102, 13);
		this.LabelNombreFenlarexl.TabIndex = 70;
		this.LabelNombreFenlarexl.Text = "Nombre fenlarexl";
		// 
		// dateEditCtrlAlta
		// 
		this.dateEditCtrlAlta.Location = new System.Drawing.Point(706, 15);
		this.dateEditCtrlAlta.Name = "dateEditCtrlAlta";
		this.dateEditCtrlAlta.Size = new System.Drawing.Size(96, 23);
		this.dateEditCtrlAlta.TabIndex = 79;
		// 
		// labelControl4
		// 
		this.labelControl4.Location = new System.Drawing.Point(618, 125);
		this.labelControl4.Name = "labelControl4";
		this.labelControl4.Size = new System.Drawing.Size(71, 13);
		this.labelControl4.TabIndex = 78;
		this.labelControl4.Text = "Datos asociar";
		// 
		// comboBoxEditDatosUtilizar
		// 
		this.comboBoxEditDatosUtilizar.Location = new System.Drawing.Point(693, 121);
		this.comboBoxEditDatosUtilizar.MenuManager = this.barManager1;
		this.comboBoxEditDatosUtilizar.Name = "comboBoxEditDatosUtilizar";
		this.comboBoxEditDatosUtilizar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.comboBoxEditDatosUtilizar.Size = new System.Drawing.Size(100, 20);
		this.comboBoxEditDatosUtilizar.TabIndex = 77;
		// 
		// LabelAlta
		// 
		this.LabelAlta.Location = new System.Drawing.Point(677, 20);
		this.LabelAlta.Name = "LabelAlta";
		this.LabelAlta.Size = new System.Drawing.Size(23, 13);
		this.LabelAlta.TabIndex = 76;
		this.LabelAlta.Text = "Alta:";
		// 
		// TextBoxRazonSocial
		// 
		this.TextBoxRazonSocial.Location = new System.Drawing.Point(102, 76);
		this.TextBoxRazonSocial.Name = "TextBoxRazonSocial";
		this.TextBoxRazonSocial.Properties.MaxLength = 255;
		this.TextBoxRazonSocial.Size = new System.Drawing.Size(336, 20);
		this.TextBoxRazonSocial.TabIndex = 65;
		// 
		// LabelRazonSocial
		// 
		this.LabelRazonSocial.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.LabelRazonSocial.Appearance.Options.UseFont = true;
		this.LabelRazonSocial.Location = new System.Drawing.Point(21, 80);
		this.LabelRazonSocial.Name = "LabelRazonSocial";
		this.LabelRazonSocial.Size = new System.Drawing.Size(75, 13);
		this.LabelRazonSocial.TabIndex = 66;
		this.LabelRazonSocial.Text = "Razón social";
		// 
		// codigosCtrlSociedades
		// 
		this.codigosCtrlSociedades.ClienteCodigoFiltro = null;
		this.codigosCtrlSociedades.CodigoRuta = 0;
		this.codigosCtrlSociedades.CompletarConCeros = null;
		this.codigosCtrlSociedades.EnMayuscula = false;
		this.codigosCtrlSociedades.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
		this.codigosCtrlSociedades.FormularioPadre = null;
		this.codigosCtrlSociedades.Location = new System.Drawing.Point(103, 21);
		this.codigosCtrlSociedades.MaximumSize = new System.Drawing.Size(1000, 20);
		this.codigosCtrlSociedades.MinimumSize = new System.Drawing.Size(100, 20);
		this.codigosCtrlSociedades.Name = "codigosCtrlSociedades";
		this.codigosCtrlSociedades.Size = new System.Drawing.Size(328, 20);
		this.codigosCtrlSociedades.SociedadCodigoFiltro = null;
		this.codigosCtrlSociedades.SoloLectura = false;
		this.codigosCtrlSociedades.TabIndex = 63;
		this.codigosCtrlSociedades.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
		this.codigosCtrlSociedades.Valor = "";
		// 
		// LabelSociedadCodigo
		// 
		this.LabelSociedadCodigo.Location = new System.Drawing.Point(11, 25);
		this.LabelSociedadCodigo.Name = "LabelSociedadCodigo";
		this.LabelSociedadCodigo.Size = new System.Drawing.Size(79, 13);
		this.LabelSociedadCodigo.TabIndex = 61;
		this.LabelSociedadCodigo.Text = "Sociedad/Código";
		// 
		// LabelCodigo
		// 
		this.LabelCodigo.Location = new System.Drawing.Point(21, 50);
		this.LabelCodigo.Name = "LabelCodigo";
		this.LabelCodigo.Size = new System.Drawing.Size(69, 13);
		this.LabelCodigo.TabIndex = 62;
		this.LabelCodigo.Text = "Cod.departam.";
		// 
		// textEditClienteCodigo
		// 
		this.textEditClienteCodigo.Location = new System.Drawing.Point(103, 48);
		this.textEditClienteCodigo.Mascara = "";
		this.textEditClienteCodigo.Name = "textEditClienteCodigo";
		this.textEditClienteCodigo.Properties.MaxLength = 5;
		this.textEditClienteCodigo.Size = new System.Drawing.Size(100, 20);
		this.textEditClienteCodigo.TabIndex = 60;
		// 
		// direccionCtrlFiscal
		// 
		this.direccionCtrlFiscal.Location = new System.Drawing.Point(21, 125);
		this.direccionCtrlFiscal.MaximumSize = new System.Drawing.Size(422, 384);
		this.direccionCtrlFiscal.MinimumSize = new System.Drawing.Size(422, 384);
		this.direccionCtrlFiscal.Name = "direccionCtrlFiscal";
		this.direccionCtrlFiscal.Size = new System.Drawing.Size(422, 384);
		this.direccionCtrlFiscal.TabIndex = 64;
		this.direccionCtrlFiscal.Titulo = "Dirección fiscal";
		this.direccionCtrlFiscal.TituloNombreContacto = "Contacto";
		// 
		// direccionCtrlFenlarexl
		// 
		this.direccionCtrlFenlarexl.Location = new System.Drawing.Point(525, 175);
		this.direccionCtrlFenlarexl.MaximumSize = new System.Drawing.Size(422, 243);
		this.direccionCtrlFenlarexl.MinimumSize = new System.Drawing.Size(422, 243);
		this.direccionCtrlFenlarexl.Name = "direccionCtrlFenlarexl";
		this.direccionCtrlFenlarexl.Size = new System.Drawing.Size(422, 243);
		this.direccionCtrlFenlarexl.TabIndex = 80;
		this.direccionCtrlFenlarexl.Titulo = null;
		this.direccionCtrlFenlarexl.TituloNombreContacto = "Contacto";
		// 
		// xtraTabPageExtras
		// 
		this.xtraTabPageExtras.Controls.Add(this.checkEditGenerarPODsRutaLocal);
		this.xtraTabPageExtras.Controls.Add(this.checkEditRequerirTemperaturaParaGenerarPODsRutaLocal);
		this.xtraTabPageExtras.Controls.Add(this.timeEditHorarioUrbanosO);
		this.xtraTabPageExtras.Controls.Add(this.timeEditHorarioUrbanosI);
		this.xtraTabPageExtras.Controls.Add(this.labelControl22);
		this.xtraTabPageExtras.Controls.Add(this.groupControl3);
		this.xtraTabPageExtras.Controls.Add(this.codigosCtrlVehiculos);
		this.xtraTabPageExtras.Controls.Add(this.labelControl17);
		this.xtraTabPageExtras.Controls.Add(this.codigosCtrlEstatus);
		this.xtraTabPageExtras.Controls.Add(this.labelControl11);
		this.xtraTabPageExtras.Controls.Add(this.checkEditClienteReferenciaImprimirCB);
		this.xtraTabPageExtras.Controls.Add(this.timeEditHorarioTardeO);
		this.xtraTabPageExtras.Controls.Add(this.timeEditHorarioTardeI);
		this.xtraTabPageExtras.Controls.Add(this.timeEditHorarioSabadoO);
		this.xtraTabPageExtras.Controls.Add(this.timeEditHorarioSabadoI);
		this.xtraTabPageExtras.Controls.Add(this.timeEditHorarioMananaO);
		this.xtraTabPageExtras.Controls.Add(this.timeEditHorarioMananaI);
		this.xtraTabPageExtras.Controls.Add(this.codigosCtrlArticulos);
		this.xtraTabPageExtras.Controls.Add(this.label9);
		this.xtraTabPageExtras.Controls.Add(this.simpleButtonLogotipoBorrar);
		this.xtraTabPageExtras.Controls.Add(this.labelControl14);
		this.xtraTabPageExtras.Controls.Add(this.buttonCambiarLogo);
		this.xtraTabPageExtras.Controls.Add(this.labelControl16);
		this.xtraTabPageExtras.Controls.Add(this.labelControl15);
		this.xtraTabPageExtras.Controls.Add(this.labelControl8);
		this.xtraTabPageExtras.Controls.Add(this.labelControl3);
		this.xtraTabPageExtras.Controls.Add(this.memoEditNotas);
		this.xtraTabPageExtras.Controls.Add(this.labelControl2);
		this.xtraTabPageExtras.Controls.Add(this.pictureEditLogo);
		this.xtraTabPageExtras.Controls.Add(this.codigosCtrlActividad);
		this.xtraTabPageExtras.Controls.Add(this.LabelActividadCodigo);
		this.xtraTabPageExtras.Name = "xtraTabPageExtras";
		this.xtraTabPageExtras.Size = new System.Drawing.Size(982, 591);
		this.xtraTabPageExtras.Text = "Operativa";
		// 
		// checkEditGenerarPODsRutaLocal
		// 
		this.checkEditGenerarPODsRutaLocal.Location = new System.Drawing.Point(11, 496);
		this.checkEditGenerarPODsRutaLocal.Name = "checkEditGenerarPODsRutaLocal";
		this.checkEditGenerarPODsRutaLocal.Properties.Caption = "Los PODs deben generarse automáticamente para las rutas locales no urbanas sin cap" +
    "turas/bultos.";
		this.checkEditGenerarPODsRutaLocal.Size = new System.Drawing.Size(392, 20);
		this.checkEditGenerarPODsRutaLocal.TabIndex = 116;
		// 
		// checkEditRequerirTemperaturaParaGenerarPODsRutaLocal
		// 
		this.checkEditRequerirTemperaturaParaGenerarPODsRutaLocal.Location = new System.Drawing.Point(11, 522);
		this.checkEditRequerirTemperaturaParaGenerarPODsRutaLocal.Name = "checkEditRequerirTemperaturaParaGenerarPODsRutaLocal";
		this.checkEditRequerirTemperaturaParaGenerarPODsRutaLocal.Properties.Caption = "Para la generación de PODs, los bultos requieren el informe del dato \"Temperatura" +
    "\"";
		this.checkEditRequerirTemperaturaParaGenerarPODsRutaLocal.Size = new System.Drawing.Size(392, 20);
		this.checkEditRequerirTemperaturaParaGenerarPODsRutaLocal.TabIndex = 115;
		// 
		// timeEditHorarioUrbanosO
		// 
		this.timeEditHorarioUrbanosO.EditValue = new System.DateTime(2018, 6, 25, 0, 0, 0, 0);
		this.timeEditHorarioUrbanosO.Location = new System.Drawing.Point(230, 429);
		this.timeEditHorarioUrbanosO.Name = "timeEditHorarioUrbanosO";
		this.timeEditHorarioUrbanosO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.timeEditHorarioUrbanosO.Properties.DisplayFormat.FormatString = "HH:mm";
		this.timeEditHorarioUrbanosO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.timeEditHorarioUrbanosO.Properties.Mask.EditMask = "HH:mm";
		this.timeEditHorarioUrbanosO.Size = new System.Drawing.Size(55, 20);
		this.timeEditHorarioUrbanosO.TabIndex = 114;
		// 
		// timeEditHorarioUrbanosI
		// 
		this.timeEditHorarioUrbanosI.EditValue = new System.DateTime(2018, 6, 25, 0, 0, 0, 0);
		this.timeEditHorarioUrbanosI.Location = new System.Drawing.Point(169, 429);
		this.timeEditHorarioUrbanosI.Name = "timeEditHorarioUrbanosI";
		this.timeEditHorarioUrbanosI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.timeEditHorarioUrbanosI.Properties.DisplayFormat.FormatString = "HH:mm";
		this.timeEditHorarioUrbanosI.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.timeEditHorarioUrbanosI.Properties.Mask.EditMask = "HH:mm";
		this.timeEditHorarioUrbanosI.Size = new System.Drawing.Size(55, 20);
		this.timeEditHorarioUrbanosI.TabIndex = 113;
		// 
		// labelControl22
		// 
		this.labelControl22.Location = new System.Drawing.Point(85, 432);
		this.labelControl22.Name = "labelControl22";
		this.labelControl22.Size = new System.Drawing.Size(78, 13);
		this.labelControl22.TabIndex = 112;
		this.labelControl22.Text = "Horario urbanos:";
		// 
		// groupControl3
		// 
		this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.groupControl3.Controls.Add(this.checkEditGenerarServiciosAlImportar);
		this.groupControl3.Controls.Add(this.checkEditGenerarServiciosAlGrabarWeb);
		this.groupControl3.Location = new System.Drawing.Point(493, 390);
		this.groupControl3.Name = "groupControl3";
		this.groupControl3.Size = new System.Drawing.Size(482, 84);
		this.groupControl3.TabIndex = 111;
		this.groupControl3.Text = "Generación de servicios";
		// 
		// checkEditGenerarServiciosAlImportar
		// 
		this.checkEditGenerarServiciosAlImportar.Location = new System.Drawing.Point(5, 48);
		this.checkEditGenerarServiciosAlImportar.Name = "checkEditGenerarServiciosAlImportar";
		this.checkEditGenerarServiciosAlImportar.Properties.Caption = "Generar servicios al importar albarán";
		this.checkEditGenerarServiciosAlImportar.Size = new System.Drawing.Size(209, 20);
		this.checkEditGenerarServiciosAlImportar.TabIndex = 93;
		// 
		// checkEditGenerarServiciosAlGrabarWeb
		// 
		this.checkEditGenerarServiciosAlGrabarWeb.Location = new System.Drawing.Point(5, 23);
		this.checkEditGenerarServiciosAlGrabarWeb.Name = "checkEditGenerarServiciosAlGrabarWeb";
		this.checkEditGenerarServiciosAlGrabarWeb.Properties.Caption = "Generar servicio al grabar en la web \'POR WEB\'  (Se requiere Código de movimiento" +
    ")";
		this.checkEditGenerarServiciosAlGrabarWeb.Size = new System.Drawing.Size(358, 20);
		this.checkEditGenerarServiciosAlGrabarWeb.TabIndex = 92;
		// 
		// codigosCtrlVehiculos
		// 
		this.codigosCtrlVehiculos.ClienteCodigoFiltro = null;
		this.codigosCtrlVehiculos.CodigoRuta = 0;
		this.codigosCtrlVehiculos.CompletarConCeros = null;
		this.codigosCtrlVehiculos.EnMayuscula = false;
		this.codigosCtrlVehiculos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
		this.codigosCtrlVehiculos.FormularioPadre = null;
		this.codigosCtrlVehiculos.Location = new System.Drawing.Point(125, 272);
		this.codigosCtrlVehiculos.MaximumSize = new System.Drawing.Size(1000, 20);
		this.codigosCtrlVehiculos.MinimumSize = new System.Drawing.Size(100, 20);
		this.codigosCtrlVehiculos.Name = "codigosCtrlVehiculos";
		this.codigosCtrlVehiculos.Size = new System.Drawing.Size(247, 20);
		this.codigosCtrlVehiculos.SociedadCodigoFiltro = null;
		this.codigosCtrlVehiculos.SoloLectura = false;
		this.codigosCtrlVehiculos.TabIndex = 100;
		this.codigosCtrlVehiculos.TipoListado = Beltatra.FACT.Ctrls.CualEn.Vehiculos;
		this.codigosCtrlVehiculos.Valor = "";
		// 
		// labelControl17
		// 
		this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelControl17.Appearance.Options.UseFont = true;
		this.labelControl17.Location = new System.Drawing.Point(6, 275);
		this.labelControl17.Name = "labelControl17";
		this.labelControl17.Size = new System.Drawing.Size(118, 13);
		this.labelControl17.TabIndex = 101;
		this.labelControl17.Text = "Vehículo predeterminado";
		// 
		// codigosCtrlEstatus
		// 
		this.codigosCtrlEstatus.ClienteCodigoFiltro = null;
		this.codigosCtrlEstatus.CodigoRuta = 0;
		this.codigosCtrlEstatus.CompletarConCeros = null;
		this.codigosCtrlEstatus.EnMayuscula = false;
		this.codigosCtrlEstatus.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
		this.codigosCtrlEstatus.FormularioPadre = null;
		this.codigosCtrlEstatus.Location = new System.Drawing.Point(125, 17);
		this.codigosCtrlEstatus.MaximumSize = new System.Drawing.Size(1000, 20);
		this.codigosCtrlEstatus.MinimumSize = new System.Drawing.Size(100, 20);
		this.codigosCtrlEstatus.Name = "codigosCtrlEstatus";
		this.codigosCtrlEstatus.Size = new System.Drawing.Size(247, 20);
		this.codigosCtrlEstatus.SociedadCodigoFiltro = null;
		this.codigosCtrlEstatus.SoloLectura = false;
		this.codigosCtrlEstatus.TabIndex = 0;
		this.codigosCtrlEstatus.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
		this.codigosCtrlEstatus.Valor = "";
		// 
		// labelControl11
		// 
		this.labelControl11.Location = new System.Drawing.Point(84, 20);
		this.labelControl11.Name = "labelControl11";
		this.labelControl11.Size = new System.Drawing.Size(36, 13);
		this.labelControl11.TabIndex = 108;
		this.labelControl11.Text = "Estatus";
		// 
		// checkEditClienteReferenciaImprimirCB
		// 
		this.checkEditClienteReferenciaImprimirCB.Location = new System.Drawing.Point(11, 455);
		this.checkEditClienteReferenciaImprimirCB.Name = "checkEditClienteReferenciaImprimirCB";
		this.checkEditClienteReferenciaImprimirCB.Properties.Caption = "A la entrega de un albarán, se imprimirá, también, la \'Referencia de cliente\' (7t" +
    "h glyph)";
		this.checkEditClienteReferenciaImprimirCB.Size = new System.Drawing.Size(372, 20);
		this.checkEditClienteReferenciaImprimirCB.TabIndex = 107;
		// 
		// timeEditHorarioTardeO
		// 
		this.timeEditHorarioTardeO.EditValue = new System.DateTime(2018, 6, 25, 0, 0, 0, 0);
		this.timeEditHorarioTardeO.Location = new System.Drawing.Point(230, 361);
		this.timeEditHorarioTardeO.MenuManager = this.barManager1;
		this.timeEditHorarioTardeO.Name = "timeEditHorarioTardeO";
		this.timeEditHorarioTardeO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.timeEditHorarioTardeO.Properties.DisplayFormat.FormatString = "HH:mm";
		this.timeEditHorarioTardeO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.timeEditHorarioTardeO.Properties.Mask.EditMask = "HH:mm";
		this.timeEditHorarioTardeO.Size = new System.Drawing.Size(55, 20);
		this.timeEditHorarioTardeO.TabIndex = 106;
		// 
		// timeEditHorarioTardeI
		// 
		this.timeEditHorarioTardeI.EditValue = new System.DateTime(2018, 6, 25, 0, 0, 0, 0);
	}
}
}
