using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.WebManager
{
    public partial class ClienteWebForm : BaseForm
    {
        #region Métodos privados
        /// <summary>
        /// The decimal flag 131072 sets scale 2, so the minimum size is 0.01.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClienteWebForm));
            this.textEditClave = new DevExpress.XtraEditors.TextEdit();
            this.textEditUsuario = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.labelControlCodigo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlDepartamento = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.checkEditDepartamentoObligatorio = new DevExpress.XtraEditors.CheckEdit();
            this.textEditClientesCodigos = new DevExpress.XtraEditors.TextEdit();
            this.textEditDepartamentosCodigos = new DevExpress.XtraEditors.TextEdit();
            this.spinEditDiasMargen = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditGrabar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFacturacion = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditBloquearDespuesHoraLimite = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditBorradoresUsar = new DevExpress.XtraEditors.CheckEdit();
            this.textEditGUID = new DevExpress.XtraEditors.TextEdit();
            this.lblCntrlUsuario = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlClave = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlClientesCodigos = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlDepartamentosCodigos = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlDiasMargen = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlHoraLimite = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlGUID = new DevExpress.XtraEditors.LabelControl();
            this.timeEditHoraLimite = new DevExpress.XtraEditors.TimeEdit();
            this.checkEditPopupsNoUsar = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditPuenteFueraPlaza = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMain = new DevExpress.XtraTab.XtraTabPage();
            this.comboBoxEditAmbitoImpresion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditTipoEtiqueta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditManifiestoConCB = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRecogidasUsar = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditAlbaranValorarUsar = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlRutaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlRutaCodigo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.checkEditPresupuestoEstimado = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditReembolsoComisionACobrarCuentaCliente = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUrbanosUsar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTarifaVer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEstadisticasUsar = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPagePuentes = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditAdjuntosVer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditBorrar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditModificar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPODUsar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPesoVolumenUsar = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditRetornoOpcionalActivo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRetornoOpcionalUsar = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditEscAlbaranClienteActivo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEnvioControlConActivo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEscAlbaranClienteCon = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPortesDebidosActivo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGestionDestinoActivo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGestionOrigenActivo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAcuseActivo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSabadoActivo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRetornoActivo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEnvioControlCon = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRetornoUsar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSabadoUsar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAcuseUsar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGestionOrigenUsar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPortesDebidosUsar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGestionDestinoUsar = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditValorDUAUsar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAnticipoUsar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPersoUsar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditReembolsoUsar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditValorUsar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIdentificacionDestinoUsar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMedidasUsar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditReembolsoComisionDestinatarioUsar = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPageRecogidas = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditRecogidasSinCanalizar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRecoRellenarConDatosCliente = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupRecoDatosRellenar = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlVehiculoPredeterminado = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.checkEditRecogidasMismoDia = new DevExpress.XtraEditors.CheckEdit();
            this.timeEditHoraLimiteRecogidas = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditRecogidaCanalizaciones = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRecogidasFromularioAmpliado = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPageExtras = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditPesoEnGramos = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditForzarCanalizaPorCP = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditConexionF2F = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditPortalCliente = new DevExpress.XtraEditors.CheckEdit();
            this.textEditCodigoFACTOrigen = new DevExpress.XtraEditors.TextEdit();
            this.checkEditIntegracionCF = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDocumentosSubir = new DevExpress.XtraEditors.CheckEdit();
            this.groupBoxAdjuntarDocumentos = new DevExpress.XtraEditors.GroupControl();
            this.checkEditDocumentoObligatorio = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDocumentoAdjuntoEsImpresionEnDestino = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditTamañoMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.textEditExtensionesValidas = new DevExpress.XtraEditors.TextEdit();
            this.textEditCecosCodigos = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditCecoObligatorio = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditServiciosCodigos = new Beltatra.Commons.Dvx.TextEditCodigos();
            this.lblCntrlPesoDefecto = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPesoDefecto = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEditServiciosUrbanosCodigos = new Beltatra.Commons.Dvx.TextEditCodigos();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDepartamentoObligatorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientesCodigos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDepartamentosCodigos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDiasMargen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGrabar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFacturacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBloquearDespuesHoraLimite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBorradoresUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGUID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraLimite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPopupsNoUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPuenteFueraPlaza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAmbitoImpresion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipoEtiqueta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManifiestoConCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidasUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlbaranValorarUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPresupuestoEstimado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReembolsoComisionACobrarCuentaCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUrbanosUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTarifaVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEstadisticasUsar.Properties)).BeginInit();
            this.xtraTabPagePuentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdjuntosVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBorrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditModificar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPODUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPesoVolumenUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRetornoOpcionalActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRetornoOpcionalUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEscAlbaranClienteActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnvioControlConActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEscAlbaranClienteCon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPortesDebidosActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionDestinoActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionOrigenActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAcuseActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSabadoActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRetornoActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnvioControlCon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRetornoUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSabadoUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAcuseUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionOrigenUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPortesDebidosUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionDestinoUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValorDUAUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAnticipoUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPersoUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReembolsoUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValorUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIdentificacionDestinoUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMedidasUsar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReembolsoComisionDestinatarioUsar.Properties)).BeginInit();
            this.xtraTabPageRecogidas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidasSinCanalizar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecoRellenarConDatosCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRecoDatosRellenar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidasMismoDia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraLimiteRecogidas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidaCanalizaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidasFromularioAmpliado.Properties)).BeginInit();
            this.xtraTabPageExtras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPesoEnGramos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditForzarCanalizaPorCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConexionF2F.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPortalCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoFACTOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIntegracionCF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDocumentosSubir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAdjuntarDocumentos)).BeginInit();
            this.groupBoxAdjuntarDocumentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDocumentoObligatorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDocumentoAdjuntoEsImpresionEnDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTamañoMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExtensionesValidas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCecosCodigos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCecoObligatorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServiciosCodigos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPesoDefecto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServiciosUrbanosCodigos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditClave
            // 
            this.textEditClave.Location = new System.Drawing.Point(409, 53);
            this.textEditClave.Name = "textEditClave";
            this.textEditClave.Properties.MaxLength = 32;
            this.textEditClave.Size = new System.Drawing.Size(250, 20);
            this.textEditClave.TabIndex = 3;
            // 
            // textEditUsuario
            // 
            this.textEditUsuario.Location = new System.Drawing.Point(108, 53);
            this.textEditUsuario.Name = "textEditUsuario";
            this.textEditUsuario.Properties.MaxLength = 32;
            this.textEditUsuario.Size = new System.Drawing.Size(250, 20);
            this.textEditUsuario.TabIndex = 2;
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
            this.barStaticItemCampo});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 10;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Menú";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Menú";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Barra de estado";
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Barra de estado";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Estado:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "Id.:";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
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
            this.barStaticItem3.Caption = "-";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "Creación:";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "-";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "Creación:";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "-";
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(884, 26);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 587);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(884, 24);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 26);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 561);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(884, 26);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 561);
            // 
            // labelControlCodigo
            // 
            this.labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlCodigo.Appearance.Options.UseFont = true;
            this.labelControlCodigo.Location = new System.Drawing.Point(108, 33);
            this.labelControlCodigo.Name = "labelControlCodigo";
            this.labelControlCodigo.Size = new System.Drawing.Size(35, 13);
            this.labelControlCodigo.TabIndex = 76;
            this.labelControlCodigo.Text = "[Código]";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(33, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 13);
            this.labelControl1.TabIndex = 75;
            this.labelControl1.Text = "Código cliente:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(33, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 87;
            this.label2.Text = "Departamento:";
            // 
            // codigosCtrlDepartamento
            // 
            this.codigosCtrlDepartamento.ClienteCodigoFiltro = null;
            this.codigosCtrlDepartamento.CodigoRuta = 0;
            this.codigosCtrlDepartamento.CompletarConCeros = null;
            this.codigosCtrlDepartamento.EnMayuscula = false;
            this.codigosCtrlDepartamento.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlDepartamento.FormularioPadre = null;
            this.codigosCtrlDepartamento.Location = new System.Drawing.Point(108, 78);
            this.codigosCtrlDepartamento.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDepartamento.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDepartamento.Name = "codigosCtrlDepartamento";
            this.codigosCtrlDepartamento.Size = new System.Drawing.Size(381, 20);
            this.codigosCtrlDepartamento.SoloLectura = false;
            this.codigosCtrlDepartamento.TabIndex = 86;
            this.codigosCtrlDepartamento.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlDepartamento.Valor = "";
            // 
            // checkEditDepartamentoObligatorio
            // 
            this.checkEditDepartamentoObligatorio.Location = new System.Drawing.Point(495, 79);
            this.checkEditDepartamentoObligatorio.Name = "checkEditDepartamentoObligatorio";
            this.checkEditDepartamentoObligatorio.Properties.AutoWidth = true;
            this.checkEditDepartamentoObligatorio.Properties.Caption = "El departamento es obligatorio";
            this.checkEditDepartamentoObligatorio.Size = new System.Drawing.Size(146, 19);
            this.checkEditDepartamentoObligatorio.TabIndex = 7;
            // 
            // textEditClientesCodigos
            // 
            this.textEditClientesCodigos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textEditClientesCodigos.Location = new System.Drawing.Point(119, 470);
            this.textEditClientesCodigos.Name = "textEditClientesCodigos";
            this.textEditClientesCodigos.Properties.MaxLength = 255;
            this.textEditClientesCodigos.Size = new System.Drawing.Size(738, 20);
            this.textEditClientesCodigos.TabIndex = 8;
            // 
            // textEditDepartamentosCodigos
            // 
            this.textEditDepartamentosCodigos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textEditDepartamentosCodigos.Location = new System.Drawing.Point(119, 493);
            this.textEditDepartamentosCodigos.Name = "textEditDepartamentosCodigos";
            this.textEditDepartamentosCodigos.Properties.MaxLength = 255;
            this.textEditDepartamentosCodigos.Size = new System.Drawing.Size(738, 20);
            this.textEditDepartamentosCodigos.TabIndex = 9;
            // 
            // spinEditDiasMargen
            // 
            this.spinEditDiasMargen.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditDiasMargen.Location = new System.Drawing.Point(743, 18);
            this.spinEditDiasMargen.Name = "spinEditDiasMargen";
            this.spinEditDiasMargen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditDiasMargen.Properties.Mask.EditMask = "n0";
            this.spinEditDiasMargen.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditDiasMargen.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spinEditDiasMargen.Size = new System.Drawing.Size(61, 20);
            this.spinEditDiasMargen.TabIndex = 10;
            // 
            // checkEditGrabar
            // 
            this.checkEditGrabar.Location = new System.Drawing.Point(32, 22);
            this.checkEditGrabar.Name = "checkEditGrabar";
            this.checkEditGrabar.Properties.AutoWidth = true;
            this.checkEditGrabar.Properties.Caption = "En asignación es obligatorio grabar";
            this.checkEditGrabar.Size = new System.Drawing.Size(97, 19);
            this.checkEditGrabar.TabIndex = 14;
            // 
            // checkEditFacturacion
            // 
            this.checkEditFacturacion.Location = new System.Drawing.Point(358, 72);
            this.checkEditFacturacion.Name = "checkEditFacturacion";
            this.checkEditFacturacion.Properties.AutoWidth = true;
            this.checkEditFacturacion.Properties.Caption = "La facturación de envíos está usada";
            this.checkEditFacturacion.Size = new System.Drawing.Size(198, 19);
            this.checkEditFacturacion.TabIndex = 15;
            // 
            // checkEditBloquearDespuesHoraLimite
            // 
            this.checkEditBloquearDespuesHoraLimite.AutoSizeInLayoutControl = true;
            this.checkEditBloquearDespuesHoraLimite.Location = new System.Drawing.Point(669, 70);
            this.checkEditBloquearDespuesHoraLimite.Name = "checkEditBloquearDespuesHoraLimite";
            this.checkEditBloquearDespuesHoraLimite.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditBloquearDespuesHoraLimite.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditBloquearDespuesHoraLimite.Properties.AutoHeight = false;
            this.checkEditBloquearDespuesHoraLimite.Properties.Caption = "Bloquear usuarios después de la hora límite";
            this.checkEditBloquearDespuesHoraLimite.Size = new System.Drawing.Size(135, 36);
            this.checkEditBloquearDespuesHoraLimite.TabIndex = 30;
            // 
            // checkEditBorradoresUsar
            // 
            this.checkEditBorradoresUsar.Location = new System.Drawing.Point(710, 3);
            this.checkEditBorradoresUsar.Name = "checkEditBorradoresUsar";
            this.checkEditBorradoresUsar.Properties.AutoWidth = true;
            this.checkEditBorradoresUsar.Properties.Caption = "Envíos en borrador activo";
            this.checkEditBorradoresUsar.Size = new System.Drawing.Size(105, 19);
            this.checkEditBorradoresUsar.TabIndex = 32;
            this.checkEditBorradoresUsar.Visible = false;
            // 
            // textEditGUID
            // 
            this.textEditGUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textEditGUID.Location = new System.Drawing.Point(517, 561);
            this.textEditGUID.Name = "textEditGUID";
            this.textEditGUID.Properties.MaxLength = 32;
            this.textEditGUID.Properties.ReadOnly = true;
            this.textEditGUID.Size = new System.Drawing.Size(340, 20);
            this.textEditGUID.TabIndex = 36;
            this.textEditGUID.Visible = false;
            // 
            // lblCntrlUsuario
            // 
            this.lblCntrlUsuario.Location = new System.Drawing.Point(66, 56);
            this.lblCntrlUsuario.Name = "lblCntrlUsuario";
            this.lblCntrlUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblCntrlUsuario.TabIndex = 2;
            this.lblCntrlUsuario.Text = "Usuario:";
            // 
            // lblCntrlClave
            // 
            this.lblCntrlClave.Location = new System.Drawing.Point(376, 56);
            this.lblCntrlClave.Name = "lblCntrlClave";
            this.lblCntrlClave.Size = new System.Drawing.Size(27, 13);
            this.lblCntrlClave.TabIndex = 3;
            this.lblCntrlClave.Text = "Clave:";
            // 
            // lblCntrlClientesCodigos
            // 
            this.lblCntrlClientesCodigos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCntrlClientesCodigos.Location = new System.Drawing.Point(34, 473);
            this.lblCntrlClientesCodigos.Name = "lblCntrlClientesCodigos";
            this.lblCntrlClientesCodigos.Size = new System.Drawing.Size(79, 13);
            this.lblCntrlClientesCodigos.TabIndex = 8;
            this.lblCntrlClientesCodigos.Text = "Clientes en portal:";
            // 
            // lblCntrlDepartamentosCodigos
            // 
            this.lblCntrlDepartamentosCodigos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCntrlDepartamentosCodigos.Location = new System.Drawing.Point(36, 496);
            this.lblCntrlDepartamentosCodigos.Name = "lblCntrlDepartamentosCodigos";
            this.lblCntrlDepartamentosCodigos.Size = new System.Drawing.Size(73, 13);
            this.lblCntrlDepartamentosCodigos.TabIndex = 9;
            this.lblCntrlDepartamentosCodigos.Text = "Dpto. en portal:";
            this.lblCntrlDepartamentosCodigos.ToolTip = "Obligatorio si los clientes están en portal.";
            // 
            // lblCntrlDiasMargen
            // 
            this.lblCntrlDiasMargen.Location = new System.Drawing.Point(678, 22);
            this.lblCntrlDiasMargen.Name = "lblCntrlDiasMargen";
            this.lblCntrlDiasMargen.Size = new System.Drawing.Size(59, 13);
            this.lblCntrlDiasMargen.TabIndex = 10;
            this.lblCntrlDiasMargen.Text = "Días margen:";
            // 
            // lblCntrlHoraLimite
            // 
            this.lblCntrlHoraLimite.Location = new System.Drawing.Point(684, 47);
            this.lblCntrlHoraLimite.Name = "lblCntrlHoraLimite";
            this.lblCntrlHoraLimite.Size = new System.Drawing.Size(53, 13);
            this.lblCntrlHoraLimite.TabIndex = 11;
            this.lblCntrlHoraLimite.Text = "Hora límite:";
            // 
            // lblCntrlGUID
            // 
            this.lblCntrlGUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCntrlGUID.Location = new System.Drawing.Point(486, 564);
            this.lblCntrlGUID.Name = "lblCntrlGUID";
            this.lblCntrlGUID.Size = new System.Drawing.Size(25, 13);
            this.lblCntrlGUID.TabIndex = 36;
            this.lblCntrlGUID.Text = "GUID:";
            this.lblCntrlGUID.Visible = false;
            // 
            // timeEditHoraLimite
            // 
            this.timeEditHoraLimite.EditValue = new System.DateTime(2017, 5, 27, 21, 0, 0, 0);
            this.timeEditHoraLimite.Location = new System.Drawing.Point(743, 44);
            this.timeEditHoraLimite.MenuManager = this.barManager1;
            this.timeEditHoraLimite.Name = "timeEditHoraLimite";
            this.timeEditHoraLimite.Properties.Appearance.Options.UseTextOptions = true;
            this.timeEditHoraLimite.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeEditHoraLimite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditHoraLimite.Properties.DisplayFormat.FormatString = "t";
            this.timeEditHoraLimite.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditHoraLimite.Properties.Mask.EditMask = "t";
            this.timeEditHoraLimite.Size = new System.Drawing.Size(60, 20);
            this.timeEditHoraLimite.TabIndex = 122;
            // 
            // checkEditPopupsNoUsar
            // 
            this.checkEditPopupsNoUsar.Location = new System.Drawing.Point(358, 22);
            this.checkEditPopupsNoUsar.Name = "checkEditPopupsNoUsar";
            this.checkEditPopupsNoUsar.Properties.AutoWidth = true;
            this.checkEditPopupsNoUsar.Properties.Caption = "No utilizar popus al iniciar";
            this.checkEditPopupsNoUsar.Size = new System.Drawing.Size(162, 19);
            this.checkEditPopupsNoUsar.TabIndex = 133;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(32, 71);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(223, 143);
            this.labelControl5.TabIndex = 144;
            this.labelControl5.Text = resources.GetString("labelControl5.Text");
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl6.Location = new System.Drawing.Point(32, 52);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(128, 13);
            this.labelControl6.TabIndex = 144;
            this.labelControl6.Text = "Opciones de puentes:";
            // 
            // checkEditPuenteFueraPlaza
            // 
            this.checkEditPuenteFueraPlaza.Location = new System.Drawing.Point(32, 22);
            this.checkEditPuenteFueraPlaza.MenuManager = this.barManager1;
            this.checkEditPuenteFueraPlaza.Name = "checkEditPuenteFueraPlaza";
            this.checkEditPuenteFueraPlaza.Properties.Caption = "El origen no es la plaza";
            this.checkEditPuenteFueraPlaza.Size = new System.Drawing.Size(141, 19);
            this.checkEditPuenteFueraPlaza.TabIndex = 145;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(33, 144);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageMain;
            this.xtraTabControl1.Size = new System.Drawing.Size(824, 320);
            this.xtraTabControl1.TabIndex = 155;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMain,
            this.xtraTabPagePuentes,
            this.xtraTabPageRecogidas,
            this.xtraTabPageExtras});
            // 
            // xtraTabPageMain
            // 
            this.xtraTabPageMain.Controls.Add(this.comboBoxEditAmbitoImpresion);
            this.xtraTabPageMain.Controls.Add(this.labelControl3);
            this.xtraTabPageMain.Controls.Add(this.comboBoxEditTipoEtiqueta);
            this.xtraTabPageMain.Controls.Add(this.labelControl4);
            this.xtraTabPageMain.Controls.Add(this.checkEditManifiestoConCB);
            this.xtraTabPageMain.Controls.Add(this.checkEditRecogidasUsar);
            this.xtraTabPageMain.Controls.Add(this.groupControl2);
            this.xtraTabPageMain.Controls.Add(this.checkEditReembolsoComisionACobrarCuentaCliente);
            this.xtraTabPageMain.Controls.Add(this.checkEditUrbanosUsar);
            this.xtraTabPageMain.Controls.Add(this.checkEditTarifaVer);
            this.xtraTabPageMain.Controls.Add(this.checkEditEstadisticasUsar);
            this.xtraTabPageMain.Controls.Add(this.checkEditFacturacion);
            this.xtraTabPageMain.Controls.Add(this.checkEditPopupsNoUsar);
            this.xtraTabPageMain.Controls.Add(this.checkEditBorradoresUsar);
            this.xtraTabPageMain.Controls.Add(this.checkEditGrabar);
            this.xtraTabPageMain.Name = "xtraTabPageMain";
            this.xtraTabPageMain.Size = new System.Drawing.Size(822, 293);
            this.xtraTabPageMain.Text = "Funcionalidad";
            // 
            // comboBoxEditAmbitoImpresion
            // 
            this.comboBoxEditAmbitoImpresion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEditAmbitoImpresion.Location = new System.Drawing.Point(639, 225);
            this.comboBoxEditAmbitoImpresion.MenuManager = this.barManager1;
            this.comboBoxEditAmbitoImpresion.Name = "comboBoxEditAmbitoImpresion";
            this.comboBoxEditAmbitoImpresion.Properties.AutoComplete = false;
            this.comboBoxEditAmbitoImpresion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAmbitoImpresion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAmbitoImpresion.Size = new System.Drawing.Size(167, 20);
            this.comboBoxEditAmbitoImpresion.TabIndex = 182;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(531, 228);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(98, 13);
            this.labelControl3.TabIndex = 181;
            this.labelControl3.Text = "Ámbito de impresión:";
            // 
            // comboBoxEditTipoEtiqueta
            // 
            this.comboBoxEditTipoEtiqueta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEditTipoEtiqueta.Location = new System.Drawing.Point(639, 248);
            this.comboBoxEditTipoEtiqueta.MenuManager = this.barManager1;
            this.comboBoxEditTipoEtiqueta.Name = "comboBoxEditTipoEtiqueta";
            this.comboBoxEditTipoEtiqueta.Properties.AutoComplete = false;
            this.comboBoxEditTipoEtiqueta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTipoEtiqueta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTipoEtiqueta.Size = new System.Drawing.Size(167, 20);
            this.comboBoxEditTipoEtiqueta.TabIndex = 180;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Location = new System.Drawing.Point(551, 251);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(78, 13);
            this.labelControl4.TabIndex = 179;
            this.labelControl4.Text = "Tipo de etiqueta:";
            // 
            // checkEditManifiestoConCB
            // 
            this.checkEditManifiestoConCB.Location = new System.Drawing.Point(358, 97);
            this.checkEditManifiestoConCB.Name = "checkEditManifiestoConCB";
            this.checkEditManifiestoConCB.Properties.AutoWidth = true;
            this.checkEditManifiestoConCB.Properties.Caption = "Lector código de barras en manifiesto";
            this.checkEditManifiestoConCB.Size = new System.Drawing.Size(222, 19);
            this.checkEditManifiestoConCB.TabIndex = 178;
            // 
            // checkEditRecogidasUsar
            // 
            this.checkEditRecogidasUsar.Location = new System.Drawing.Point(32, 47);
            this.checkEditRecogidasUsar.Name = "checkEditRecogidasUsar";
            this.checkEditRecogidasUsar.Properties.AutoWidth = true;
            this.checkEditRecogidasUsar.Properties.Caption = "Recogidas se utilizan";
            this.checkEditRecogidasUsar.Size = new System.Drawing.Size(134, 19);
            this.checkEditRecogidasUsar.TabIndex = 177;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.checkEditAlbaranValorarUsar);
            this.groupControl2.Controls.Add(this.labelControlRutaCodigo);
            this.groupControl2.Controls.Add(this.codigosCtrlRutaCodigo);
            this.groupControl2.Controls.Add(this.checkEditPresupuestoEstimado);
            this.groupControl2.Location = new System.Drawing.Point(32, 143);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(326, 125);
            this.groupControl2.TabIndex = 176;
            // 
            // checkEditAlbaranValorarUsar
            // 
            this.checkEditAlbaranValorarUsar.Location = new System.Drawing.Point(20, 23);
            this.checkEditAlbaranValorarUsar.MenuManager = this.barManager1;
            this.checkEditAlbaranValorarUsar.Name = "checkEditAlbaranValorarUsar";
            this.checkEditAlbaranValorarUsar.Properties.Caption = "Información económica";
            this.checkEditAlbaranValorarUsar.Size = new System.Drawing.Size(98, 19);
            this.checkEditAlbaranValorarUsar.TabIndex = 38;
            // 
            // labelControlRutaCodigo
            // 
            this.labelControlRutaCodigo.Location = new System.Drawing.Point(5, 73);
            this.labelControlRutaCodigo.Name = "labelControlRutaCodigo";
            this.labelControlRutaCodigo.Size = new System.Drawing.Size(274, 13);
            this.labelControlRutaCodigo.TabIndex = 37;
            this.labelControlRutaCodigo.Text = "Vehículo por defecto para creación anticipada de envíos:";
            // 
            // codigosCtrlRutaCodigo
            // 
            this.codigosCtrlRutaCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlRutaCodigo.CodigoRuta = 0;
            this.codigosCtrlRutaCodigo.CompletarConCeros = null;
            this.codigosCtrlRutaCodigo.EnMayuscula = false;
            this.codigosCtrlRutaCodigo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlRutaCodigo.FormularioPadre = null;
            this.codigosCtrlRutaCodigo.Location = new System.Drawing.Point(5, 92);
            this.codigosCtrlRutaCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRutaCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRutaCodigo.Name = "codigosCtrlRutaCodigo";
            this.codigosCtrlRutaCodigo.Size = new System.Drawing.Size(306, 20);
            this.codigosCtrlRutaCodigo.SoloLectura = false;
            this.codigosCtrlRutaCodigo.TabIndex = 36;
            this.codigosCtrlRutaCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlRutaCodigo.Valor = "";
            // 
            // checkEditPresupuestoEstimado
            // 
            this.checkEditPresupuestoEstimado.Location = new System.Drawing.Point(20, 48);
            this.checkEditPresupuestoEstimado.MenuManager = this.barManager1;
            this.checkEditPresupuestoEstimado.Name = "checkEditPresupuestoEstimado";
            this.checkEditPresupuestoEstimado.Properties.Caption = "Utilizar estimados";
            this.checkEditPresupuestoEstimado.Size = new System.Drawing.Size(179, 19);
            this.checkEditPresupuestoEstimado.TabIndex = 35;
            // 
            // checkEditReembolsoComisionACobrarCuentaCliente
            // 
            this.checkEditReembolsoComisionACobrarCuentaCliente.Location = new System.Drawing.Point(358, 47);
            this.checkEditReembolsoComisionACobrarCuentaCliente.MenuManager = this.barManager1;
            this.checkEditReembolsoComisionACobrarCuentaCliente.Name = "checkEditReembolsoComisionACobrarCuentaCliente";
            this.checkEditReembolsoComisionACobrarCuentaCliente.Properties.Caption = "Cobrar comisiones en cobros";
            this.checkEditReembolsoComisionACobrarCuentaCliente.Size = new System.Drawing.Size(218, 19);
            this.checkEditReembolsoComisionACobrarCuentaCliente.TabIndex = 175;
            this.checkEditReembolsoComisionACobrarCuentaCliente.ToolTip = "Meter en la tabla de cuentas a cobrar del cliente las comisiones por reembolso que" +
    " no le corresponden al cliente";
            // 
            // checkEditUrbanosUsar
            // 
            this.checkEditUrbanosUsar.Location = new System.Drawing.Point(32, 72);
            this.checkEditUrbanosUsar.Name = "checkEditUrbanosUsar";
            this.checkEditUrbanosUsar.Properties.AutoWidth = true;
            this.checkEditUrbanosUsar.Properties.Caption = "Urbanos";
            this.checkEditUrbanosUsar.Size = new System.Drawing.Size(62, 19);
            this.checkEditUrbanosUsar.TabIndex = 136;
            // 
            // checkEditTarifaVer
            // 
            this.checkEditTarifaVer.Location = new System.Drawing.Point(710, 28);
            this.checkEditTarifaVer.MenuManager = this.barManager1;
            this.checkEditTarifaVer.Name = "checkEditTarifaVer";
            this.checkEditTarifaVer.Properties.Caption = "Tarifas.";
            this.checkEditTarifaVer.Size = new System.Drawing.Size(105, 19);
            this.checkEditTarifaVer.TabIndex = 33;
            this.checkEditTarifaVer.Visible = false;
            // 
            // checkEditEstadisticasUsar
            // 
            this.checkEditEstadisticasUsar.Location = new System.Drawing.Point(32, 97);
            this.checkEditEstadisticasUsar.Name = "checkEditEstadisticasUsar";
            this.checkEditEstadisticasUsar.Properties.AutoWidth = true;
            this.checkEditEstadisticasUsar.Properties.Caption = "Estadísticas se utilizan";
            this.checkEditEstadisticasUsar.Size = new System.Drawing.Size(118, 19);
            this.checkEditEstadisticasUsar.TabIndex = 135;
            // 
            // xtraTabPagePuentes
            // 
            this.xtraTabPagePuentes.Controls.Add(this.checkEditAdjuntosVer);
            this.xtraTabPagePuentes.Controls.Add(this.checkEditBorrar);
            this.xtraTabPagePuentes.Controls.Add(this.checkEditModificar);
            this.xtraTabPagePuentes.Controls.Add(this.checkEditPODUsar);
            this.xtraTabPagePuentes.Controls.Add(this.checkEditPesoVolumenUsar);
            this.xtraTabPagePuentes.Controls.Add(this.groupControl4);
            this.xtraTabPagePuentes.Controls.Add(this.groupControl1);
            this.xtraTabPagePuentes.Controls.Add(this.lblCntrlDiasMargen);
            this.xtraTabPagePuentes.Controls.Add(this.spinEditDiasMargen);
            this.xtraTabPagePuentes.Controls.Add(this.timeEditHoraLimite);
            this.xtraTabPagePuentes.Controls.Add(this.lblCntrlHoraLimite);
            this.xtraTabPagePuentes.Controls.Add(this.checkEditBloquearDespuesHoraLimite);
            this.xtraTabPagePuentes.Name = "xtraTabPagePuentes";
            this.xtraTabPagePuentes.Size = new System.Drawing.Size(822, 293);
            this.xtraTabPagePuentes.Text = "Puentes";
            // 
            // checkEditAdjuntosVer
            // 
            this.checkEditAdjuntosVer.Location = new System.Drawing.Point(32, 91);
            this.checkEditAdjuntosVer.Name = "checkEditAdjuntosVer";
            this.checkEditAdjuntosVer.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAdjuntosVer.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditAdjuntosVer.Properties.Caption = "Ventana de adjuntos visible";
            this.checkEditAdjuntosVer.Size = new System.Drawing.Size(118, 30);
            this.checkEditAdjuntosVer.TabIndex = 128;
            // 
            // checkEditBorrar
            // 
            this.checkEditBorrar.Location = new System.Drawing.Point(32, 44);
            this.checkEditBorrar.Name = "checkEditBorrar";
            this.checkEditBorrar.Properties.AutoWidth = true;
            this.checkEditBorrar.Properties.Caption = "Borrar puente activo";
            this.checkEditBorrar.Size = new System.Drawing.Size(94, 19);
            this.checkEditBorrar.TabIndex = 126;
            // 
            // checkEditModificar
            // 
            this.checkEditModificar.Location = new System.Drawing.Point(32, 19);
            this.checkEditModificar.Name = "checkEditModificar";
            this.checkEditModificar.Properties.AutoWidth = true;
            this.checkEditModificar.Properties.Caption = "Modificar puente activo";
            this.checkEditModificar.Size = new System.Drawing.Size(107, 19);
            this.checkEditModificar.TabIndex = 127;
            // 
            // checkEditPODUsar
            // 
            this.checkEditPODUsar.Location = new System.Drawing.Point(32, 66);
            this.checkEditPODUsar.Name = "checkEditPODUsar";
            this.checkEditPODUsar.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditPODUsar.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditPODUsar.Properties.Caption = "El nº albarán se introduce";
            this.checkEditPODUsar.Size = new System.Drawing.Size(118, 19);
            this.checkEditPODUsar.TabIndex = 125;
            // 
            // checkEditPesoVolumenUsar
            // 
            this.checkEditPesoVolumenUsar.Location = new System.Drawing.Point(17, 270);
            this.checkEditPesoVolumenUsar.Name = "checkEditPesoVolumenUsar";
            this.checkEditPesoVolumenUsar.Properties.AutoWidth = true;
            this.checkEditPesoVolumenUsar.Properties.Caption = "Valorando peso en volumétrico";
            this.checkEditPesoVolumenUsar.Size = new System.Drawing.Size(144, 19);
            this.checkEditPesoVolumenUsar.TabIndex = 123;
            this.checkEditPesoVolumenUsar.Visible = false;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.checkEditRetornoOpcionalActivo);
            this.groupControl4.Controls.Add(this.checkEditRetornoOpcionalUsar);
            this.groupControl4.Controls.Add(this.labelControl7);
            this.groupControl4.Controls.Add(this.checkEditEscAlbaranClienteActivo);
            this.groupControl4.Controls.Add(this.checkEditEnvioControlConActivo);
            this.groupControl4.Controls.Add(this.checkEditEscAlbaranClienteCon);
            this.groupControl4.Controls.Add(this.checkEditPortesDebidosActivo);
            this.groupControl4.Controls.Add(this.checkEditGestionDestinoActivo);
            this.groupControl4.Controls.Add(this.checkEditGestionOrigenActivo);
            this.groupControl4.Controls.Add(this.checkEditAcuseActivo);
            this.groupControl4.Controls.Add(this.checkEditSabadoActivo);
            this.groupControl4.Controls.Add(this.checkEditRetornoActivo);
            this.groupControl4.Controls.Add(this.checkEditEnvioControlCon);
            this.groupControl4.Controls.Add(this.checkEditRetornoUsar);
            this.groupControl4.Controls.Add(this.checkEditSabadoUsar);
            this.groupControl4.Controls.Add(this.checkEditAcuseUsar);
            this.groupControl4.Controls.Add(this.checkEditGestionOrigenUsar);
            this.groupControl4.Controls.Add(this.checkEditPortesDebidosUsar);
            this.groupControl4.Controls.Add(this.checkEditGestionDestinoUsar);
            this.groupControl4.Location = new System.Drawing.Point(202, 10);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(253, 263);
            this.groupControl4.TabIndex = 38;
            this.groupControl4.Text = "Opciones admitidas";
            // 
            // checkEditRetornoOpcionalActivo
            // 
            this.checkEditRetornoOpcionalActivo.Location = new System.Drawing.Point(180, 62);
            this.checkEditRetornoOpcionalActivo.Name = "checkEditRetornoOpcionalActivo";
            this.checkEditRetornoOpcionalActivo.Properties.AutoWidth = true;
            this.checkEditRetornoOpcionalActivo.Properties.Caption = "";
            this.checkEditRetornoOpcionalActivo.Size = new System.Drawing.Size(19, 19);
            this.checkEditRetornoOpcionalActivo.TabIndex = 3;
            // 
            // checkEditRetornoOpcionalUsar
            // 
            this.checkEditRetornoOpcionalUsar.Location = new System.Drawing.Point(33, 62);
            this.checkEditRetornoOpcionalUsar.Name = "checkEditRetornoOpcionalUsar";
            this.checkEditRetornoOpcionalUsar.Properties.AutoWidth = true;
            this.checkEditRetornoOpcionalUsar.Properties.Caption = "Retorno opcional";
            this.checkEditRetornoOpcionalUsar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditRetornoOpcionalUsar.Size = new System.Drawing.Size(105, 19);
            this.checkEditRetornoOpcionalUsar.TabIndex = 2;
            this.checkEditRetornoOpcionalUsar.CheckedChanged += new System.EventHandler(this.checkEditRetornoOpcionalUsar_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(147, 21);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(90, 13);
            this.labelControl7.TabIndex = 162;
            this.labelControl7.Text = "Usar en digital/web";
            // 
            // checkEditEscAlbaranClienteActivo
            // 
            this.checkEditEscAlbaranClienteActivo.Location = new System.Drawing.Point(180, 235);
            this.checkEditEscAlbaranClienteActivo.Name = "checkEditEscAlbaranClienteActivo";
            this.checkEditEscAlbaranClienteActivo.Properties.AutoWidth = true;
            this.checkEditEscAlbaranClienteActivo.Properties.Caption = "";
            this.checkEditEscAlbaranClienteActivo.Size = new System.Drawing.Size(19, 19);
            this.checkEditEscAlbaranClienteActivo.TabIndex = 17;
            // 
            // checkEditEnvioControlConActivo
            // 
            this.checkEditEnvioControlConActivo.Location = new System.Drawing.Point(180, 210);
            this.checkEditEnvioControlConActivo.Name = "checkEditEnvioControlConActivo";
            this.checkEditEnvioControlConActivo.Properties.AutoWidth = true;
            this.checkEditEnvioControlConActivo.Properties.Caption = "";
            this.checkEditEnvioControlConActivo.Size = new System.Drawing.Size(19, 19);
            this.checkEditEnvioControlConActivo.TabIndex = 15;
            // 
            // checkEditEscAlbaranClienteCon
            // 
            this.checkEditEscAlbaranClienteCon.Location = new System.Drawing.Point(20, 235);
            this.checkEditEscAlbaranClienteCon.Name = "checkEditEscAlbaranClienteCon";
            this.checkEditEscAlbaranClienteCon.Properties.AutoWidth = true;
            this.checkEditEscAlbaranClienteCon.Properties.Caption = "Esc. albarán cliente p. envíos con entrega";
            this.checkEditEscAlbaranClienteCon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditEscAlbaranClienteCon.Size = new System.Drawing.Size(118, 19);
            this.checkEditEscAlbaranClienteCon.TabIndex = 16;
            this.checkEditEscAlbaranClienteCon.ToolTip = "Al activo, al admitido y/o al entregado; este depende del usuario y su \"escalón\" " +
    "de usuario";
            this.checkEditEscAlbaranClienteCon.CheckedChanged += new System.EventHandler(this.checkEditEscAlbaranClienteCon_CheckedChanged);
            // 
            // checkEditPortesDebidosActivo
            // 
            this.checkEditPortesDebidosActivo.Location = new System.Drawing.Point(180, 185);
            this.checkEditPortesDebidosActivo.Name = "checkEditPortesDebidosActivo";
            this.checkEditPortesDebidosActivo.Properties.AutoWidth = true;
            this.checkEditPortesDebidosActivo.Properties.Caption = "";
            this.checkEditPortesDebidosActivo.Size = new System.Drawing.Size(19, 19);
            this.checkEditPortesDebidosActivo.TabIndex = 13;
            // 
            // checkEditGestionDestinoActivo
            // 
            this.checkEditGestionDestinoActivo.Location = new System.Drawing.Point(180, 160);
            this.checkEditGestionDestinoActivo.Name = "checkEditGestionDestinoActivo";
            this.checkEditGestionDestinoActivo.Properties.AutoWidth = true;
            this.checkEditGestionDestinoActivo.Properties.Caption = "";
            this.checkEditGestionDestinoActivo.Size = new System.Drawing.Size(19, 19);
            this.checkEditGestionDestinoActivo.TabIndex = 11;
            // 
            // checkEditGestionOrigenActivo
            // 
            this.checkEditGestionOrigenActivo.Location = new System.Drawing.Point(180, 135);
            this.checkEditGestionOrigenActivo.Name = "checkEditGestionOrigenActivo";
            this.checkEditGestionOrigenActivo.Properties.AutoWidth = true;
            this.checkEditGestionOrigenActivo.Properties.Caption = "";
            this.checkEditGestionOrigenActivo.Size = new System.Drawing.Size(19, 19);
            this.checkEditGestionOrigenActivo.TabIndex = 9;
            // 
            // checkEditAcuseActivo
            // 
            this.checkEditAcuseActivo.Location = new System.Drawing.Point(180, 112);
            this.checkEditAcuseActivo.Name = "checkEditAcuseActivo";
            this.checkEditAcuseActivo.Properties.AutoWidth = true;
            this.checkEditAcuseActivo.Properties.Caption = "";
            this.checkEditAcuseActivo.Size = new System.Drawing.Size(19, 19);
            this.checkEditAcuseActivo.TabIndex = 7;
            // 
            // checkEditSabadoActivo
            // 
            this.checkEditSabadoActivo.Location = new System.Drawing.Point(180, 87);
            this.checkEditSabadoActivo.Name = "checkEditSabadoActivo";
            this.checkEditSabadoActivo.Properties.AutoWidth = true;
            this.checkEditSabadoActivo.Properties.Caption = "";
            this.checkEditSabadoActivo.Size = new System.Drawing.Size(19, 19);
            this.checkEditSabadoActivo.TabIndex = 5;
            // 
            // checkEditRetornoActivo
            // 
            this.checkEditRetornoActivo.Location = new System.Drawing.Point(180, 40);
            this.checkEditRetornoActivo.Name = "checkEditRetornoActivo";
            this.checkEditRetornoActivo.Properties.AutoWidth = true;
            this.checkEditRetornoActivo.Properties.Caption = "";
            this.checkEditRetornoActivo.Size = new System.Drawing.Size(19, 19);
            this.checkEditRetornoActivo.TabIndex = 1;
            // 
            // checkEditEnvioControlCon
            // 
            this.checkEditEnvioControlCon.Location = new System.Drawing.Point(32, 210);
            this.checkEditEnvioControlCon.Name = "checkEditEnvioControlCon";
            this.checkEditEnvioControlCon.Properties.AutoWidth = true;
            this.checkEditEnvioControlCon.Properties.Caption = "Envío control con entrega";
            this.checkEditEnvioControlCon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditEnvioControlCon.Size = new System.Drawing.Size(106, 19);
            this.checkEditEnvioControlCon.TabIndex = 14;
            this.checkEditEnvioControlCon.CheckedChanged += new System.EventHandler(this.checkEditEnvioControlCon_CheckedChanged);
            // 
            // checkEditRetornoUsar
            // 
            this.checkEditRetornoUsar.Location = new System.Drawing.Point(77, 40);
            this.checkEditRetornoUsar.Name = "checkEditRetornoUsar";
            this.checkEditRetornoUsar.Properties.AutoWidth = true;
            this.checkEditRetornoUsar.Properties.Caption = "Retorno";
            this.checkEditRetornoUsar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditRetornoUsar.Size = new System.Drawing.Size(61, 19);
            this.checkEditRetornoUsar.TabIndex = 0;
            this.checkEditRetornoUsar.CheckedChanged += new System.EventHandler(this.checkEditRetornoUsar_CheckedChanged);
            // 
            // checkEditSabadoUsar
            // 
            this.checkEditSabadoUsar.Location = new System.Drawing.Point(80, 87);
            this.checkEditSabadoUsar.Name = "checkEditSabadoUsar";
            this.checkEditSabadoUsar.Properties.AutoWidth = true;
            this.checkEditSabadoUsar.Properties.Caption = "Sábado";
            this.checkEditSabadoUsar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditSabadoUsar.Size = new System.Drawing.Size(58, 19);
            this.checkEditSabadoUsar.TabIndex = 4;
            this.checkEditSabadoUsar.CheckedChanged += new System.EventHandler(this.checkEditSabadoUsar_CheckedChanged);
            // 
            // checkEditAcuseUsar
            // 
            this.checkEditAcuseUsar.Location = new System.Drawing.Point(87, 112);
            this.checkEditAcuseUsar.Name = "checkEditAcuseUsar";
            this.checkEditAcuseUsar.Properties.AutoWidth = true;
            this.checkEditAcuseUsar.Properties.Caption = "Acuse";
            this.checkEditAcuseUsar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditAcuseUsar.Size = new System.Drawing.Size(51, 19);
            this.checkEditAcuseUsar.TabIndex = 6;
            this.checkEditAcuseUsar.CheckedChanged += new System.EventHandler(this.checkEditAcuseUsar_CheckedChanged);
            // 
            // checkEditGestionOrigenUsar
            // 
            this.checkEditGestionOrigenUsar.Location = new System.Drawing.Point(45, 135);
            this.checkEditGestionOrigenUsar.Name = "checkEditGestionOrigenUsar";
            this.checkEditGestionOrigenUsar.Properties.AutoWidth = true;
            this.checkEditGestionOrigenUsar.Properties.Caption = "Gestionar en origen";
            this.checkEditGestionOrigenUsar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditGestionOrigenUsar.Size = new System.Drawing.Size(93, 19);
            this.checkEditGestionOrigenUsar.TabIndex = 8;
            this.checkEditGestionOrigenUsar.CheckedChanged += new System.EventHandler(this.checkEditGestionOrigenUsar_CheckedChanged);
            // 
            // checkEditPortesDebidosUsar
            // 
            this.checkEditPortesDebidosUsar.Location = new System.Drawing.Point(44, 185);
            this.checkEditPortesDebidosUsar.Name = "checkEditPortesDebidosUsar";
            this.checkEditPortesDebidosUsar.Properties.AutoWidth = true;
            this.checkEditPortesDebidosUsar.Properties.Caption = "Portes debidos";
            this.checkEditPortesDebidosUsar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditPortesDebidosUsar.Size = new System.Drawing.Size(94, 19);
            this.checkEditPortesDebidosUsar.TabIndex = 12;
            this.checkEditPortesDebidosUsar.CheckedChanged += new System.EventHandler(this.checkEditPortesDebidosUsar_CheckedChanged);
            // 
            // checkEditGestionDestinoUsar
            // 
            this.checkEditGestionDestinoUsar.Location = new System.Drawing.Point(41, 160);
            this.checkEditGestionDestinoUsar.Name = "checkEditGestionDestinoUsar";
            this.checkEditGestionDestinoUsar.Properties.AutoWidth = true;
            this.checkEditGestionDestinoUsar.Properties.Caption = "Gestionar en destino";
            this.checkEditGestionDestinoUsar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditGestionDestinoUsar.Size = new System.Drawing.Size(97, 19);
            this.checkEditGestionDestinoUsar.TabIndex = 10;
            this.checkEditGestionDestinoUsar.CheckedChanged += new System.EventHandler(this.checkEditGestionDestinoUsar_CheckedChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkEditValorDUAUsar);
            this.groupControl1.Controls.Add(this.checkEditAnticipoUsar);
            this.groupControl1.Controls.Add(this.checkEditPersoUsar);
            this.groupControl1.Controls.Add(this.checkEditReembolsoUsar);
            this.groupControl1.Controls.Add(this.checkEditValorUsar);
            this.groupControl1.Controls.Add(this.checkEditIdentificacionDestinoUsar);
            this.groupControl1.Controls.Add(this.checkEditMedidasUsar);
            this.groupControl1.Controls.Add(this.checkEditReembolsoComisionDestinatarioUsar);
            this.groupControl1.Location = new System.Drawing.Point(491, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(163, 240);
            this.groupControl1.TabIndex = 37;
            this.groupControl1.Text = "Campos necesarios";
            // 
            // checkEditValorDUAUsar
            // 
            this.checkEditValorDUAUsar.Location = new System.Drawing.Point(14, 213);
            this.checkEditValorDUAUsar.Name = "checkEditValorDUAUsar";
            this.checkEditValorDUAUsar.Properties.AutoWidth = true;
            this.checkEditValorDUAUsar.Properties.Caption = "Valor DUA";
            this.checkEditValorDUAUsar.Size = new System.Drawing.Size(70, 19);
            this.checkEditValorDUAUsar.TabIndex = 7;
            // 
            // checkEditAnticipoUsar
            // 
            this.checkEditAnticipoUsar.Location = new System.Drawing.Point(14, 138);
            this.checkEditAnticipoUsar.Name = "checkEditAnticipoUsar";
            this.checkEditAnticipoUsar.Properties.AutoWidth = true;
            this.checkEditAnticipoUsar.Properties.Caption = "Anticipo";
            this.checkEditAnticipoUsar.Size = new System.Drawing.Size(60, 19);
            this.checkEditAnticipoUsar.TabIndex = 4;
            // 
            // checkEditPersoUsar
            // 
            this.checkEditPersoUsar.Location = new System.Drawing.Point(14, 40);
            this.checkEditPersoUsar.Name = "checkEditPersoUsar";
            this.checkEditPersoUsar.Properties.AutoWidth = true;
            this.checkEditPersoUsar.Properties.Caption = "Perso.";
            this.checkEditPersoUsar.Size = new System.Drawing.Size(45, 19);
            this.checkEditPersoUsar.TabIndex = 0;
            // 
            // checkEditReembolsoUsar
            // 
            this.checkEditReembolsoUsar.Location = new System.Drawing.Point(14, 90);
            this.checkEditReembolsoUsar.Name = "checkEditReembolsoUsar";
            this.checkEditReembolsoUsar.Properties.AutoWidth = true;
            this.checkEditReembolsoUsar.Properties.Caption = "Reembolso";
            this.checkEditReembolsoUsar.Size = new System.Drawing.Size(74, 19);
            this.checkEditReembolsoUsar.TabIndex = 2;
            // 
            // checkEditValorUsar
            // 
            this.checkEditValorUsar.Location = new System.Drawing.Point(14, 113);
            this.checkEditValorUsar.Name = "checkEditValorUsar";
            this.checkEditValorUsar.Properties.AutoWidth = true;
            this.checkEditValorUsar.Properties.Caption = "Valor mercancías";
            this.checkEditValorUsar.Size = new System.Drawing.Size(97, 19);
            this.checkEditValorUsar.TabIndex = 3;
            // 
            // checkEditIdentificacionDestinoUsar
            // 
            this.checkEditIdentificacionDestinoUsar.Location = new System.Drawing.Point(14, 188);
            this.checkEditIdentificacionDestinoUsar.Name = "checkEditIdentificacionDestinoUsar";
            this.checkEditIdentificacionDestinoUsar.Properties.AutoWidth = true;
            this.checkEditIdentificacionDestinoUsar.Properties.Caption = "Identificación ó e-mail";
            this.checkEditIdentificacionDestinoUsar.Size = new System.Drawing.Size(147, 19);
            this.checkEditIdentificacionDestinoUsar.TabIndex = 6;
            // 
            // checkEditMedidasUsar
            // 
            this.checkEditMedidasUsar.Location = new System.Drawing.Point(14, 65);
            this.checkEditMedidasUsar.Name = "checkEditMedidasUsar";
            this.checkEditMedidasUsar.Properties.AutoWidth = true;
            this.checkEditMedidasUsar.Properties.Caption = "Medidas";
            this.checkEditMedidasUsar.Size = new System.Drawing.Size(61, 19);
            this.checkEditMedidasUsar.TabIndex = 1;
            // 
            // checkEditReembolsoComisionDestinatarioUsar
            // 
            this.checkEditReembolsoComisionDestinatarioUsar.Location = new System.Drawing.Point(14, 163);
            this.checkEditReembolsoComisionDestinatarioUsar.Name = "checkEditReembolsoComisionDestinatarioUsar";
            this.checkEditReembolsoComisionDestinatarioUsar.Properties.AutoWidth = true;
            this.checkEditReembolsoComisionDestinatarioUsar.Properties.Caption = "Comisión por cuenta dest.";
            this.checkEditReembolsoComisionDestinatarioUsar.Size = new System.Drawing.Size(148, 19);
            this.checkEditReembolsoComisionDestinatarioUsar.TabIndex = 5;
            this.checkEditReembolsoComisionDestinatarioUsar.ToolTip = "El importe de la comisión se resta al reembolso total.";
            // 
            // xtraTabPageRecogidas
            // 
            this.xtraTabPageRecogidas.Controls.Add(this.checkEditRecogidasSinCanalizar);
            this.xtraTabPageRecogidas.Controls.Add(this.checkEditRecoRellenarConDatosCliente);
            this.xtraTabPageRecogidas.Controls.Add(this.radioGroupRecoDatosRellenar);
            this.xtraTabPageRecogidas.Controls.Add(this.labelControl12);
            this.xtraTabPageRecogidas.Controls.Add(this.codigosCtrlVehiculoPredeterminado);
            this.xtraTabPageRecogidas.Controls.Add(this.checkEditRecogidasMismoDia);
            this.xtraTabPageRecogidas.Controls.Add(this.timeEditHoraLimiteRecogidas);
            this.xtraTabPageRecogidas.Controls.Add(this.labelControl14);
            this.xtraTabPageRecogidas.Controls.Add(this.checkEditRecogidaCanalizaciones);
            this.xtraTabPageRecogidas.Controls.Add(this.checkEditRecogidasFromularioAmpliado);
            this.xtraTabPageRecogidas.Name = "xtraTabPageRecogidas";
            this.xtraTabPageRecogidas.Size = new System.Drawing.Size(822, 293);
            this.xtraTabPageRecogidas.Text = "Recogidas";
            // 
            // checkEditRecogidasSinCanalizar
            // 
            this.checkEditRecogidasSinCanalizar.Location = new System.Drawing.Point(32, 93);
            this.checkEditRecogidasSinCanalizar.Name = "checkEditRecogidasSinCanalizar";
            this.checkEditRecogidasSinCanalizar.Properties.AutoWidth = true;
            this.checkEditRecogidasSinCanalizar.Properties.Caption = "No se permite elegir transportista";
            this.checkEditRecogidasSinCanalizar.Size = new System.Drawing.Size(203, 19);
            this.checkEditRecogidasSinCanalizar.TabIndex = 144;
            // 
            // checkEditRecoRellenarConDatosCliente
            // 
            this.checkEditRecoRellenarConDatosCliente.Location = new System.Drawing.Point(580, 82);
            this.checkEditRecoRellenarConDatosCliente.Name = "checkEditRecoRellenarConDatosCliente";
            this.checkEditRecoRellenarConDatosCliente.Properties.AutoWidth = true;
            this.checkEditRecoRellenarConDatosCliente.Properties.Caption = "Cambiar datos de recogida con datos del cliente referencia";
            this.checkEditRecoRellenarConDatosCliente.Size = new System.Drawing.Size(177, 19);
            this.checkEditRecoRellenarConDatosCliente.TabIndex = 143;
            this.checkEditRecoRellenarConDatosCliente.CheckedChanged += new System.EventHandler(this.checkEditRecoRellenarConDatosCliente_CheckedChanged);
            // 
            // radioGroupRecoDatosRellenar
            // 
            this.radioGroupRecoDatosRellenar.Enabled = false;
            this.radioGroupRecoDatosRellenar.Location = new System.Drawing.Point(574, 95);
            this.radioGroupRecoDatosRellenar.MenuManager = this.barManager1;
            this.radioGroupRecoDatosRellenar.Name = "radioGroupRecoDatosRellenar";
            this.radioGroupRecoDatosRellenar.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Por ser el departamento del cliente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Por ser el cliente")});
            this.radioGroupRecoDatosRellenar.Size = new System.Drawing.Size(195, 63);
            this.radioGroupRecoDatosRellenar.TabIndex = 142;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(580, 21);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(118, 13);
            this.labelControl12.TabIndex = 141;
            this.labelControl12.Text = "Vehículo por defecto:";
            // 
            // codigosCtrlVehiculoPredeterminado
            // 
            this.codigosCtrlVehiculoPredeterminado.ClienteCodigoFiltro = null;
            this.codigosCtrlVehiculoPredeterminado.CodigoRuta = 0;
            this.codigosCtrlVehiculoPredeterminado.CompletarConCeros = null;
            this.codigosCtrlVehiculoPredeterminado.EnMayuscula = false;
            this.codigosCtrlVehiculoPredeterminado.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlVehiculoPredeterminado.FormularioPadre = null;
            this.codigosCtrlVehiculoPredeterminado.Location = new System.Drawing.Point(580, 42);
            this.codigosCtrlVehiculoPredeterminado.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlVehiculoPredeterminado.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlVehiculoPredeterminado.Name = "codigosCtrlVehiculoPredeterminado";
            this.codigosCtrlVehiculoPredeterminado.Size = new System.Drawing.Size(219, 20);
            this.codigosCtrlVehiculoPredeterminado.SoloLectura = false;
            this.codigosCtrlVehiculoPredeterminado.TabIndex = 87;
            this.codigosCtrlVehiculoPredeterminado.TipoListado = Beltatra.FACT.Ctrls.CualEn.Vehiculos;
            this.codigosCtrlVehiculoPredeterminado.Valor = "";
            // 
            // checkEditRecogidasMismoDia
            // 
            this.checkEditRecogidasMismoDia.Location = new System.Drawing.Point(32, 68);
            this.checkEditRecogidasMismoDia.Name = "checkEditRecogidasMismoDia";
            this.checkEditRecogidasMismoDia.Properties.AutoWidth = true;
            this.checkEditRecogidasMismoDia.Properties.Caption = "Las recogidas se realizan en el mismo día";
            this.checkEditRecogidasMismoDia.Size = new System.Drawing.Size(227, 19);
            this.checkEditRecogidasMismoDia.TabIndex = 140;
            // 
            // timeEditHoraLimiteRecogidas
            // 
            this.timeEditHoraLimiteRecogidas.EditValue = new System.DateTime(2017, 5, 27, 13, 0, 0, 0);
            this.timeEditHoraLimiteRecogidas.Location = new System.Drawing.Point(175, 115);
            this.timeEditHoraLimiteRecogidas.MenuManager = this.barManager1;
            this.timeEditHoraLimiteRecogidas.Name = "timeEditHoraLimiteRecogidas";
            this.timeEditHoraLimiteRecogidas.Properties.Appearance.Options.UseTextOptions = true;
            this.timeEditHoraLimiteRecogidas.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeEditHoraLimiteRecogidas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditHoraLimiteRecogidas.Properties.DisplayFormat.FormatString = "t";
            this.timeEditHoraLimiteRecogidas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditHoraLimiteRecogidas.Properties.Mask.EditMask = "t";
            this.timeEditHoraLimiteRecogidas.Size = new System.Drawing.Size(60, 20);
            this.timeEditHoraLimiteRecogidas.TabIndex = 139;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(55, 118);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(114, 13);
            this.labelControl14.TabIndex = 138;
            this.labelControl14.Text = "Hora límite recogidas:";
            // 
            // checkEditRecogidaCanalizaciones
            // 
            this.checkEditRecogidaCanalizaciones.Location = new System.Drawing.Point(32, 43);
            this.checkEditRecogidaCanalizaciones.Name = "checkEditRecogidaCanalizaciones";
            this.checkEditRecogidaCanalizaciones.Properties.AutoWidth = true;
            this.checkEditRecogidaCanalizaciones.Properties.Caption = "Recogidas desde canalizaciones";
            this.checkEditRecogidaCanalizaciones.Size = new System.Drawing.Size(203, 19);
            this.checkEditRecogidaCanalizaciones.TabIndex = 137;
            // 
            // checkEditRecogidasFromularioAmpliado
            // 
            this.checkEditRecogidasFromularioAmpliado.Location = new System.Drawing.Point(32, 18);
            this.checkEditRecogidasFromularioAmpliado.Name = "checkEditRecogidasFromularioAmpliado";
            this.checkEditRecogidasFromularioAmpliado.Properties.AutoWidth = true;
            this.checkEditRecogidasFromularioAmpliado.Properties.Caption = "Petición avanzada de recogidas";
            this.checkEditRecogidasFromularioAmpliado.Size = new System.Drawing.Size(181, 19);
            this.checkEditRecogidasFromularioAmpliado.TabIndex = 136;
            // 
            // xtraTabPageExtras
            // 
            this.xtraTabPageExtras.Controls.Add(this.checkEditPesoEnGramos);
            this.xtraTabPageExtras.Controls.Add(this.checkEditForzarCanalizaPorCP);
            this.xtraTabPageExtras.Controls.Add(this.checkEditConexionF2F);
            this.xtraTabPageExtras.Controls.Add(this.labelControl13);
            this.xtraTabPageExtras.Controls.Add(this.checkEditPortalCliente);
            this.xtraTabPageExtras.Controls.Add(this.textEditCodigoFACTOrigen);
            this.xtraTabPageExtras.Controls.Add(this.checkEditIntegracionCF);
            this.xtraTabPageExtras.Controls.Add(this.checkEditDocumentosSubir);
            this.xtraTabPageExtras.Controls.Add(this.checkEditPuenteFueraPlaza);
            this.xtraTabPageExtras.Controls.Add(this.labelControl5);
            this.xtraTabPageExtras.Controls.Add(this.labelControl6);
            this.xtraTabPageExtras.Controls.Add(this.groupBoxAdjuntarDocumentos);
            this.xtraTabPageExtras.Name = "xtraTabPageExtras";
            this.xtraTabPageExtras.Size = new System.Drawing.Size(822, 293);
            this.xtraTabPageExtras.Text = "Extras";
            // 
            // checkEditPesoEnGramos
            // 
            this.checkEditPesoEnGramos.Location = new System.Drawing.Point(197, 260);
            this.checkEditPesoEnGramos.Name = "checkEditPesoEnGramos";
            this.checkEditPesoEnGramos.Properties.AutoWidth = true;
            this.checkEditPesoEnGramos.Properties.Caption = "El peso es en gramos en origen";
            this.checkEditPesoEnGramos.Size = new System.Drawing.Size(195, 19);
            this.checkEditPesoEnGramos.TabIndex = 167;
            // 
            // checkEditForzarCanalizaPorCP
            // 
            this.checkEditForzarCanalizaPorCP.Location = new System.Drawing.Point(293, 219);
            this.checkEditForzarCanalizaPorCP.Name = "checkEditForzarCanalizaPorCP";
            this.checkEditForzarCanalizaPorCP.Properties.AutoWidth = true;
            this.checkEditForzarCanalizaPorCP.Properties.Caption = "No permitir elegir transportista, canalizar sólo por defecto del CP";
            this.checkEditForzarCanalizaPorCP.Size = new System.Drawing.Size(489, 19);
            this.checkEditForzarCanalizaPorCP.TabIndex = 166;
            // 
            // checkEditConexionF2F
            // 
            this.checkEditConexionF2F.Location = new System.Drawing.Point(409, 259);
            this.checkEditConexionF2F.Name = "checkEditConexionF2F";
            this.checkEditConexionF2F.Properties.AutoWidth = true;
            this.checkEditConexionF2F.Properties.Caption = "Conexión con F2F/EDI";
            this.checkEditConexionF2F.Size = new System.Drawing.Size(180, 19);
            this.checkEditConexionF2F.TabIndex = 165;
            this.checkEditConexionF2F.CheckedChanged += new System.EventHandler(this.checkEditConexionF2F_CheckedChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(616, 262);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(95, 13);
            this.labelControl13.TabIndex = 164;
            this.labelControl13.Text = "Código FACT origen";
            // 
            // checkEditPortalCliente
            // 
            this.checkEditPortalCliente.Location = new System.Drawing.Point(695, 185);
            this.checkEditPortalCliente.Name = "checkEditPortalCliente";
            this.checkEditPortalCliente.Properties.AutoWidth = true;
            this.checkEditPortalCliente.Properties.Caption = "Portal cliente";
            this.checkEditPortalCliente.Size = new System.Drawing.Size(86, 19);
            this.checkEditPortalCliente.TabIndex = 159;
            // 
            // textEditCodigoFACTOrigen
            // 
            this.textEditCodigoFACTOrigen.EditValue = "";
            this.textEditCodigoFACTOrigen.Enabled = false;
            this.textEditCodigoFACTOrigen.Location = new System.Drawing.Point(717, 259);
            this.textEditCodigoFACTOrigen.MenuManager = this.barManager1;
            this.textEditCodigoFACTOrigen.Name = "textEditCodigoFACTOrigen";
            this.textEditCodigoFACTOrigen.Properties.Mask.EditMask = "9999999";
            this.textEditCodigoFACTOrigen.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditCodigoFACTOrigen.Size = new System.Drawing.Size(64, 20);
            this.textEditCodigoFACTOrigen.TabIndex = 163;
            // 
            // checkEditIntegracionCF
            // 
            this.checkEditIntegracionCF.Location = new System.Drawing.Point(293, 195);
            this.checkEditIntegracionCF.Name = "checkEditIntegracionCF";
            this.checkEditIntegracionCF.Properties.AutoWidth = true;
            this.checkEditIntegracionCF.Properties.Caption = "Integración con Comunicación de Factura automático";
            this.checkEditIntegracionCF.Size = new System.Drawing.Size(288, 19);
            this.checkEditIntegracionCF.TabIndex = 158;
            this.checkEditIntegracionCF.CheckedChanged += new System.EventHandler(this.checkEditIntegracionCF_CheckedChanged);
            // 
            // checkEditDocumentosSubir
            // 
            this.checkEditDocumentosSubir.Location = new System.Drawing.Point(342, 25);
            this.checkEditDocumentosSubir.MenuManager = this.barManager1;
            this.checkEditDocumentosSubir.Name = "checkEditDocumentosSubir";
            this.checkEditDocumentosSubir.Properties.Caption = "PDFs y documentos al subirlos";
            this.checkEditDocumentosSubir.Size = new System.Drawing.Size(166, 19);
            this.checkEditDocumentosSubir.TabIndex = 146;
            this.checkEditDocumentosSubir.CheckedChanged += new System.EventHandler(this.checkEditDocumentosSubir_CheckedChanged);
            // 
            // groupBoxAdjuntarDocumentos
            // 
            this.groupBoxAdjuntarDocumentos.Controls.Add(this.checkEditDocumentoObligatorio);
            this.groupBoxAdjuntarDocumentos.Controls.Add(this.checkEditDocumentoAdjuntoEsImpresionEnDestino);
            this.groupBoxAdjuntarDocumentos.Controls.Add(this.labelControl11);
            this.groupBoxAdjuntarDocumentos.Controls.Add(this.labelControl10);
            this.groupBoxAdjuntarDocumentos.Controls.Add(this.labelControl9);
            this.groupBoxAdjuntarDocumentos.Controls.Add(this.spinEditTamañoMaximo);
            this.groupBoxAdjuntarDocumentos.Controls.Add(this.textEditExtensionesValidas);
            this.groupBoxAdjuntarDocumentos.Enabled = false;
            this.groupBoxAdjuntarDocumentos.Location = new System.Drawing.Point(335, 25);
            this.groupBoxAdjuntarDocumentos.Name = "groupBoxAdjuntarDocumentos";
            this.groupBoxAdjuntarDocumentos.Size = new System.Drawing.Size(454, 150);
            this.groupBoxAdjuntarDocumentos.TabIndex = 156;
            // 
            // checkEditDocumentoObligatorio
            // 
            this.checkEditDocumentoObligatorio.Location = new System.Drawing.Point(6, 32);
            this.checkEditDocumentoObligatorio.MenuManager = this.barManager1;
            this.checkEditDocumentoObligatorio.Name = "checkEditDocumentoObligatorio";
            this.checkEditDocumentoObligatorio.Properties.Caption = "Obligatorio adjuntos*";
            this.checkEditDocumentoObligatorio.Size = new System.Drawing.Size(182, 19);
            this.checkEditDocumentoObligatorio.TabIndex = 162;
            // 
            // checkEditDocumentoAdjuntoEsImpresionEnDestino
            // 
            this.checkEditDocumentoAdjuntoEsImpresionEnDestino.Location = new System.Drawing.Point(6, 54);
            this.checkEditDocumentoAdjuntoEsImpresionEnDestino.MenuManager = this.barManager1;
            this.checkEditDocumentoAdjuntoEsImpresionEnDestino.Name = "checkEditDocumentoAdjuntoEsImpresionEnDestino";
            this.checkEditDocumentoAdjuntoEsImpresionEnDestino.Properties.Caption = "Adjunto se imprime en el destino";
            this.checkEditDocumentoAdjuntoEsImpresionEnDestino.Size = new System.Drawing.Size(240, 19);
            this.checkEditDocumentoAdjuntoEsImpresionEnDestino.TabIndex = 161;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(193, 111);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(53, 13);
            this.labelControl11.TabIndex = 160;
            this.labelControl11.Text = "KiloBytes*";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(6, 85);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(98, 13);
            this.labelControl10.TabIndex = 159;
            this.labelControl10.Text = "Extensiones válidas*";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(6, 111);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(81, 13);
            this.labelControl9.TabIndex = 158;
            this.labelControl9.Text = "Tamaño máximo:";
            // 
            // spinEditTamañoMaximo
            // 
            this.spinEditTamañoMaximo.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEditTamañoMaximo.Location = new System.Drawing.Point(115, 108);
            this.spinEditTamañoMaximo.Name = "spinEditTamañoMaximo";
            this.spinEditTamañoMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditTamañoMaximo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTamañoMaximo.Properties.Mask.EditMask = "n2";
            this.spinEditTamañoMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTamañoMaximo.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditTamañoMaximo.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinEditTamañoMaximo.Size = new System.Drawing.Size(72, 20);
            this.spinEditTamañoMaximo.TabIndex = 157;
            // 
            // textEditExtensionesValidas
            // 
            this.textEditExtensionesValidas.EditValue = ".pdf;.bmp;.jpg;.gif;.png";
            this.textEditExtensionesValidas.Location = new System.Drawing.Point(115, 82);
            this.textEditExtensionesValidas.MenuManager = this.barManager1;
            this.textEditExtensionesValidas.Name = "textEditExtensionesValidas";
            this.textEditExtensionesValidas.Size = new System.Drawing.Size(331, 20);
            this.textEditExtensionesValidas.TabIndex = 156;
            // 
            // textEditCecosCodigos
            // 
            this.textEditCecosCodigos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textEditCecosCodigos.Location = new System.Drawing.Point(119, 516);
            this.textEditCecosCodigos.Name = "textEditCecosCodigos";
            this.textEditCecosCodigos.Properties.MaxLength = 255;
            this.textEditCecosCodigos.Size = new System.Drawing.Size(738, 20);
            this.textEditCecosCodigos.TabIndex = 160;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl8.Location = new System.Drawing.Point(36, 519);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 13);
            this.labelControl8.TabIndex = 161;
            this.labelControl8.Text = "Centros costes:";
            // 
            // checkEditCecoObligatorio
            // 
            this.checkEditCecoObligatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEditCecoObligatorio.Location = new System.Drawing.Point(119, 542);
            this.checkEditCecoObligatorio.Name = "checkEditCecoObligatorio";
            this.checkEditCecoObligatorio.Properties.AutoWidth = true;
            this.checkEditCecoObligatorio.Properties.Caption = "El centro de costes es obligatorio";
            this.checkEditCecoObligatorio.Size = new System.Drawing.Size(103, 19);
            this.checkEditCecoObligatorio.TabIndex = 162;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(33, 103);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(102, 13);
            this.labelControl2.TabIndex = 93;
            this.labelControl2.Text = "Servicios habituales:";
            // 
            // textEditServiciosCodigos
            // 
            this.textEditServiciosCodigos.Location = new System.Drawing.Point(33, 118);
            this.textEditServiciosCodigos.Name = "textEditServiciosCodigos";
            this.textEditServiciosCodigos.Size = new System.Drawing.Size(312, 20);
            this.textEditServiciosCodigos.TabIndex = 117;
            // 
            // lblCntrlPesoDefecto
            // 
            this.lblCntrlPesoDefecto.Location = new System.Drawing.Point(352, 121);
            this.lblCntrlPesoDefecto.Name = "lblCntrlPesoDefecto";
            this.lblCntrlPesoDefecto.Size = new System.Drawing.Size(83, 13);
            this.lblCntrlPesoDefecto.TabIndex = 172;
            this.lblCntrlPesoDefecto.Text = "Peso por defecto:";
            // 
            // spinEditPesoDefecto
            // 
            this.spinEditPesoDefecto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPesoDefecto.Location = new System.Drawing.Point(441, 117);
            this.spinEditPesoDefecto.Name = "spinEditPesoDefecto";
            this.spinEditPesoDefecto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPesoDefecto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPesoDefecto.Properties.Mask.EditMask = "n2";
            this.spinEditPesoDefecto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPesoDefecto.Size = new System.Drawing.Size(75, 20);
            this.spinEditPesoDefecto.TabIndex = 173;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(528, 103);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(145, 13);
            this.labelControl15.TabIndex = 93;
            this.labelControl15.Text = "Servicios urbanos habituales:";
            // 
            // textEditServiciosUrbanosCodigos
            // 
            this.textEditServiciosUrbanosCodigos.Location = new System.Drawing.Point(528, 118);
            this.textEditServiciosUrbanosCodigos.Name = "textEditServiciosUrbanosCodigos";
            this.textEditServiciosUrbanosCodigos.Size = new System.Drawing.Size(312, 20);
            this.textEditServiciosUrbanosCodigos.TabIndex = 117;
            // 
            // ClienteWebForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 611);
            this.Controls.Add(this.lblCntrlPesoDefecto);
            this.Controls.Add(this.spinEditPesoDefecto);
            this.Controls.Add(this.checkEditCecoObligatorio);
            this.Controls.Add(this.textEditCecosCodigos);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.textEditServiciosUrbanosCodigos);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.textEditServiciosCodigos);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.codigosCtrlDepartamento);
            this.Controls.Add(this.labelControlCodigo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEditClave);
            this.Controls.Add(this.textEditUsuario);
            this.Controls.Add(this.checkEditDepartamentoObligatorio);
            this.Controls.Add(this.textEditClientesCodigos);
            this.Controls.Add(this.textEditDepartamentosCodigos);
            this.Controls.Add(this.textEditGUID);
            this.Controls.Add(this.lblCntrlUsuario);
            this.Controls.Add(this.lblCntrlClave);
            this.Controls.Add(this.lblCntrlClientesCodigos);
            this.Controls.Add(this.lblCntrlDepartamentosCodigos);
            this.Controls.Add(this.lblCntrlGUID);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ClienteWebForm.IconOptions.Icon")));
            this.IconOptions.Image = global::Beltatra.FACT.Properties.Resources.SendingBay32;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(900, 659);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 630);
            this.Name = "ClienteWebForm";
            this.Text = "----";
            this.Load += new System.EventHandler(this.ClienteWebForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditClave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDepartamentoObligatorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientesCodigos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDepartamentosCodigos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDiasMargen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGrabar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFacturacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBloquearDespuesHoraLimite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBorradoresUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGUID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraLimite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPopupsNoUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPuenteFueraPlaza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageMain.ResumeLayout(false);
            this.xtraTabPageMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAmbitoImpresion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipoEtiqueta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManifiestoConCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidasUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlbaranValorarUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPresupuestoEstimado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReembolsoComisionACobrarCuentaCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUrbanosUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTarifaVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEstadisticasUsar.Properties)).EndInit();
            this.xtraTabPagePuentes.ResumeLayout(false);
            this.xtraTabPagePuentes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdjuntosVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBorrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditModificar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPODUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPesoVolumenUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRetornoOpcionalActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRetornoOpcionalUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEscAlbaranClienteActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnvioControlConActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEscAlbaranClienteCon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPortesDebidosActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionDestinoActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionOrigenActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAcuseActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSabadoActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRetornoActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnvioControlCon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRetornoUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSabadoUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAcuseUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionOrigenUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPortesDebidosUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionDestinoUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValorDUAUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAnticipoUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPersoUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReembolsoUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValorUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIdentificacionDestinoUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMedidasUsar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReembolsoComisionDestinatarioUsar.Properties)).EndInit();
            this.xtraTabPageRecogidas.ResumeLayout(false);
            this.xtraTabPageRecogidas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidasSinCanalizar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecoRellenarConDatosCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRecoDatosRellenar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidasMismoDia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraLimiteRecogidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidaCanalizaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidasFromularioAmpliado.Properties)).EndInit();
            this.xtraTabPageExtras.ResumeLayout(false);
            this.xtraTabPageExtras.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPesoEnGramos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditForzarCanalizaPorCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConexionF2F.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPortalCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoFACTOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIntegracionCF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDocumentosSubir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAdjuntarDocumentos)).EndInit();
            this.groupBoxAdjuntarDocumentos.ResumeLayout(false);
            this.groupBoxAdjuntarDocumentos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDocumentoObligatorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDocumentoAdjuntoEsImpresionEnDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTamañoMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExtensionesValidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCecosCodigos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCecoObligatorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServiciosCodigos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPesoDefecto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServiciosUrbanosCodigos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
