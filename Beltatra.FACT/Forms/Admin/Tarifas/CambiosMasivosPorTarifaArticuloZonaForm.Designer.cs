namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    partial class CambiosMasivosPorTarifaArticuloZonaForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CambiosMasivosPorTarifaArticuloZonaForm));
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.codigosGestorZonasOrigen = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosGestorArticulos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxCobrarPorBulto = new DevExpress.XtraEditors.CheckEdit();
            this.labelCobrarPorBultoInfo = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGrabarYContinuar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemProbar = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            this.spinEditCubicaje = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditCubicarDesde = new DevExpress.XtraEditors.SpinEdit();
            this.codigosGestorZonasDestino = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlCubicaje = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditInterciudadPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlIterciudad = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlInterciudadCodigo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.spinEditSabadoPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditCargoLibre1Precio = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditRecogidaFueraDePlazaPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditKilometrosPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditRecargoCombustiblePorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditExcesoPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.labelSabado = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlSabadoCodigo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControlCargoLibre1 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCargoLibre1Codigo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControlRecogidaFP = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKilometros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlExcesoSobreTramos = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlRecogidaFueraDePlazaCodigo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlRecargoCombustibleCodigo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlKilometrosCodigo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlExcesoCodigo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.spinEditExcesoMultiplo = new DevExpress.XtraEditors.SpinEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditRecogidaFueraDePlazaExcesoPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlExcesoSobreTramosEnRecogidaFP = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCargoLibre2ExcesoCobrarDesde1 = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditCargoLibre2ExcesoMultiplo = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditCargoLibre2ExcesoPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlExcesoSobreCargoLibre2 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCargoLibre2ExcesoCodigo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.spinEditCargoLibre2Precio = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlCargoLibre2 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCargoLibre2Codigo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.checkEditInterciudadExcesoCobrarDesde1 = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditInterciudadExcesoMultiplo = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditInterciudadExcesoPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlExcesoSobreTramoInterciudad = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlInterciudadExcesoCodigo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelRecargoCombustibleInfo1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditCobrarKMEnOrigen = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCobrarKMEnDestino = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelRecargoCombustibleInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.codigosGestorTarifas = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditCubicaje = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonAplicarCambios = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditExcesoSobreTramos = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditKilometros = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSabado = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRFP = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExcesoRFP = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditInterciudad = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExcesoInterciudad = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCargoLibre1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCargoLibre2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExcesoCargoLibre2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRecargoEspecificoDeCombustible = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxCobrarPorBulto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCubicaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCubicarDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCubicaje)).BeginInit();
            this.groupControlCubicaje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterciudadPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSabadoPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre1Precio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidaFueraDePlazaPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometrosPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecargoCombustiblePorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcesoPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcesoMultiplo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidaFueraDePlazaExcesoPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargoLibre2ExcesoCobrarDesde1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre2ExcesoMultiplo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre2ExcesoPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre2Precio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInterciudadExcesoCobrarDesde1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterciudadExcesoMultiplo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterciudadExcesoPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobrarKMEnOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobrarKMEnDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCubicaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcesoSobreTramos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKilometros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRFP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcesoRFP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInterciudad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcesoInterciudad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargoLibre1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargoLibre2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcesoCargoLibre2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecargoEspecificoDeCombustible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(38, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Artículo Código";
            // 
            // codigosGestorZonasOrigen
            // 
            this.codigosGestorZonasOrigen.ClienteCodigoFiltro = null;
            this.codigosGestorZonasOrigen.CodigoRuta = 0;
            this.codigosGestorZonasOrigen.CompletarConCeros = null;
            this.codigosGestorZonasOrigen.EnMayuscula = false;
            this.codigosGestorZonasOrigen.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosGestorZonasOrigen.FormularioPadre = null;
            this.codigosGestorZonasOrigen.Location = new System.Drawing.Point(77, 83);
            this.codigosGestorZonasOrigen.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosGestorZonasOrigen.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosGestorZonasOrigen.Name = "codigosGestorZonasOrigen";
            this.codigosGestorZonasOrigen.Size = new System.Drawing.Size(330, 20);
            this.codigosGestorZonasOrigen.SociedadCodigoFiltro = null;
            this.codigosGestorZonasOrigen.SoloLectura = false;
            this.codigosGestorZonasOrigen.TabIndex = 1;
            this.codigosGestorZonasOrigen.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosGestorZonasOrigen.Valor = "";
            // 
            // codigosGestorArticulos
            // 
            this.codigosGestorArticulos.ClienteCodigoFiltro = null;
            this.codigosGestorArticulos.CodigoRuta = 0;
            this.codigosGestorArticulos.CompletarConCeros = null;
            this.codigosGestorArticulos.EnMayuscula = false;
            this.codigosGestorArticulos.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosGestorArticulos.FormularioPadre = null;
            this.codigosGestorArticulos.Location = new System.Drawing.Point(77, 57);
            this.codigosGestorArticulos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosGestorArticulos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosGestorArticulos.Name = "codigosGestorArticulos";
            this.codigosGestorArticulos.Size = new System.Drawing.Size(330, 20);
            this.codigosGestorArticulos.SociedadCodigoFiltro = null;
            this.codigosGestorArticulos.SoloLectura = false;
            this.codigosGestorArticulos.TabIndex = 0;
            this.codigosGestorArticulos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosGestorArticulos.Valor = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(11, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 13);
            this.label3.TabIndex = 58;
            this.label3.Text = "";
            // 
            // checkBoxCobrarPorBulto
            // 
            this.checkBoxCobrarPorBulto.Enabled = false;
            this.checkBoxCobrarPorBulto.Location = new System.Drawing.Point(847, 48);
            this.checkBoxCobrarPorBulto.Name = "checkBoxCobrarPorBulto";
            this.checkBoxCobrarPorBulto.Properties.Caption = "";
            this.checkBoxCobrarPorBulto.Size = new System.Drawing.Size(101, 20);
            this.checkBoxCobrarPorBulto.TabIndex = 7;
            // 
            // labelCobrarPorBultoInfo
            // 
            this.labelCobrarPorBultoInfo.Enabled = false;
            this.labelCobrarPorBultoInfo.Location = new System.Drawing.Point(847, 68);
            this.labelCobrarPorBultoInfo.Name = "labelCobrarPorBultoInfo";
            this.labelCobrarPorBultoInfo.Size = new System.Drawing.Size(126, 26);
            this.labelCobrarPorBultoInfo.TabIndex = 62;
            this.labelCobrarPorBultoInfo.Text = "";
            // 
            // barManager1
            // 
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
            this.barButtonItemGrabarYContinuar,
            this.barButtonItemProbar,
            this.barStaticItemCampo});
            this.barManager1.MaxItemId = 12;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(1004, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 712);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(1004, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 712);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1004, 0);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 712);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = "";
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "";
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            // 
            // barButtonItemGrabarYContinuar
            // 
            this.barButtonItemGrabarYContinuar.Caption = "";
            this.barButtonItemGrabarYContinuar.Id = 9;
            this.barButtonItemGrabarYContinuar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabarYContinuar.Name = "barButtonItemGrabarYContinuar";
            // 
            // barButtonItemProbar
            // 
            this.barButtonItemProbar.Caption = "";
            this.barButtonItemProbar.Id = 10;
            this.barButtonItemProbar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Probar16;
            this.barButtonItemProbar.Name = "barButtonItemProbar";
            this.barButtonItemProbar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "";
            this.barStaticItemCampo.Id = 11;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            // 
            // spinEditCubicaje
            // 
            this.spinEditCubicaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCubicaje.Location = new System.Drawing.Point(172, 32);
            this.spinEditCubicaje.Name = "spinEditCubicaje";
            this.spinEditCubicaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCubicaje.Properties.Mask.EditMask = "";
            this.spinEditCubicaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCubicaje.Size = new System.Drawing.Size(80, 20);
            this.spinEditCubicaje.TabIndex = 6;
            // 
            // spinEditCubicarDesde
            // 
            this.spinEditCubicarDesde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCubicarDesde.Location = new System.Drawing.Point(172, 75);
            this.spinEditCubicarDesde.Name = "spinEditCubicarDesde";
            this.spinEditCubicarDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCubicarDesde.Properties.Mask.EditMask = "";
            this.spinEditCubicarDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCubicarDesde.Size = new System.Drawing.Size(80, 20);
            this.spinEditCubicarDesde.TabIndex = 7;
            // 
            // codigosGestorZonasDestino
            // 
            this.codigosGestorZonasDestino.ClienteCodigoFiltro = null;
            this.codigosGestorZonasDestino.CodigoRuta = 0;
            this.codigosGestorZonasDestino.CompletarConCeros = null;
            this.codigosGestorZonasDestino.EnMayuscula = false;
            this.codigosGestorZonasDestino.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosGestorZonasDestino.FormularioPadre = null;
            this.codigosGestorZonasDestino.Location = new System.Drawing.Point(77, 109);
            this.codigosGestorZonasDestino.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosGestorZonasDestino.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosGestorZonasDestino.Name = "codigosGestorZonasDestino";
            this.codigosGestorZonasDestino.Size = new System.Drawing.Size(330, 20);
            this.codigosGestorZonasDestino.SociedadCodigoFiltro = null;
            this.codigosGestorZonasDestino.SoloLectura = false;
            this.codigosGestorZonasDestino.TabIndex = 2;
            this.codigosGestorZonasDestino.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosGestorZonasDestino.Valor = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 113);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 34;
            this.labelControl2.Text = "";
            // 
            // groupControlCubicaje
            // 
            this.groupControlCubicaje.Controls.Add(this.labelControl3);
            this.groupControlCubicaje.Controls.Add(this.spinEditCubicaje);
            this.groupControlCubicaje.Controls.Add(this.label3);
            this.groupControlCubicaje.Controls.Add(this.spinEditCubicarDesde);
            this.groupControlCubicaje.Enabled = false;
            this.groupControlCubicaje.Location = new System.Drawing.Point(575, 15);
            this.groupControlCubicaje.Name = "groupControlCubicaje";
            this.groupControlCubicaje.Size = new System.Drawing.Size(266, 110);
            this.groupControlCubicaje.TabIndex = 5;
            this.groupControlCubicaje.Text = "Cubicale (de cada una)";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(153, 26);
            this.labelControl3.TabIndex = 81;
            this.labelControl3.Text = "";
            // 
            // spinEditInterciudadPrecio
            // 
            this.spinEditInterciudadPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditInterciudadPrecio.Enabled = false;
            this.spinEditInterciudadPrecio.Location = new System.Drawing.Point(470, 408);
            this.spinEditInterciudadPrecio.Name = "spinEditInterciudadPrecio";
            this.spinEditInterciudadPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditInterciudadPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditInterciudadPrecio.Properties.MaskSettings.Set("", "");
            this.spinEditInterciudadPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditInterciudadPrecio.TabIndex = 117;
            // 
            // labelControlIterciudad
            // 
            this.labelControlIterciudad.Location = new System.Drawing.Point(141, 411);
            this.labelControlIterciudad.Name = "labelControlIterciudad";
            this.labelControlIterciudad.Size = new System.Drawing.Size(55, 13);
            this.labelControlIterciudad.TabIndex = 119;
            this.labelControlIterciudad.Text = "";
            // 
            // codigosCtrlInterciudadCodigo
            // 
            this.codigosCtrlInterciudadCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlInterciudadCodigo.CodigoRuta = 0;
            this.codigosCtrlInterciudadCodigo.CompletarConCeros = null;
            this.codigosCtrlInterciudadCodigo.Enabled = false;
            this.codigosCtrlInterciudadCodigo.EnMayuscula = false;
            this.codigosCtrlInterciudadCodigo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlInterciudadCodigo.FormularioPadre = null;
            this.codigosCtrlInterciudadCodigo.Location = new System.Drawing.Point(218, 408);
            this.codigosCtrlInterciudadCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlInterciudadCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlInterciudadCodigo.Name = "codigosCtrlInterciudadCodigo";
            this.codigosCtrlInterciudadCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlInterciudadCodigo.SociedadCodigoFiltro = null;
            this.codigosCtrlInterciudadCodigo.SoloLectura = false;
            this.codigosCtrlInterciudadCodigo.TabIndex = 115;
            this.codigosCtrlInterciudadCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlInterciudadCodigo.Valor = "";
            // 
            // spinEditSabadoPrecio
            // 
            this.spinEditSabadoPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSabadoPrecio.Enabled = false;
            this.spinEditSabadoPrecio.Location = new System.Drawing.Point(470, 245);
            this.spinEditSabadoPrecio.Name = "spinEditSabadoPrecio";
            this.spinEditSabadoPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSabadoPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditSabadoPrecio.Properties.MaskSettings.Set("", "");
            this.spinEditSabadoPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditSabadoPrecio.TabIndex = 113;
            // 
            // spinEditCargoLibre1Precio
            // 
            this.spinEditCargoLibre1Precio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCargoLibre1Precio.Enabled = false;
            this.spinEditCargoLibre1Precio.Location = new System.Drawing.Point(470, 493);
            this.spinEditCargoLibre1Precio.Name = "spinEditCargoLibre1Precio";
            this.spinEditCargoLibre1Precio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCargoLibre1Precio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCargoLibre1Precio.Properties.MaskSettings.Set("", "");
            this.spinEditCargoLibre1Precio.Size = new System.Drawing.Size(84, 20);
            this.spinEditCargoLibre1Precio.TabIndex = 110;
            // 
            // spinEditRecogidaFueraDePlazaPrecio
            // 
            this.spinEditRecogidaFueraDePlazaPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRecogidaFueraDePlazaPrecio.Enabled = false;
            this.spinEditRecogidaFueraDePlazaPrecio.Location = new System.Drawing.Point(470, 314);
            this.spinEditRecogidaFueraDePlazaPrecio.Name = "spinEditRecogidaFueraDePlazaPrecio";
            this.spinEditRecogidaFueraDePlazaPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditRecogidaFueraDePlazaPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditRecogidaFueraDePlazaPrecio.Properties.MaskSettings.Set("", "");
            this.spinEditRecogidaFueraDePlazaPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditRecogidaFueraDePlazaPrecio.TabIndex = 107;
            // 
            // spinEditKilometrosPrecio
            // 
            this.spinEditKilometrosPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditKilometrosPrecio.Enabled = false;
            this.spinEditKilometrosPrecio.Location = new System.Drawing.Point(470, 207);
            this.spinEditKilometrosPrecio.Name = "spinEditKilometrosPrecio";
            this.spinEditKilometrosPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditKilometrosPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditKilometrosPrecio.Properties.MaskSettings.Set("", "");
            this.spinEditKilometrosPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditKilometrosPrecio.TabIndex = 103;
            // 
            // spinEditRecargoCombustiblePorcentaje
            // 
            this.spinEditRecargoCombustiblePorcentaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRecargoCombustiblePorcentaje.Enabled = false;
            this.spinEditRecargoCombustiblePorcentaje.Location = new System.Drawing.Point(470, 606);
            this.spinEditRecargoCombustiblePorcentaje.Name = "spinEditRecargoCombustiblePorcentaje";
            this.spinEditRecargoCombustiblePorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditRecargoCombustiblePorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditRecargoCombustiblePorcentaje.Properties.MaskSettings.Set("", "");
            this.spinEditRecargoCombustiblePorcentaje.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditRecargoCombustiblePorcentaje.Size = new System.Drawing.Size(84, 20);
            this.spinEditRecargoCombustiblePorcentaje.TabIndex = 101;
            // 
            // spinEditExcesoPrecio
            // 
            this.spinEditExcesoPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditExcesoPrecio.Enabled = false;
            this.spinEditExcesoPrecio.Location = new System.Drawing.Point(470, 165);
            this.spinEditExcesoPrecio.Name = "spinEditExcesoPrecio";
            this.spinEditExcesoPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditExcesoPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditExcesoPrecio.Properties.MaskSettings.Set("", "");
            this.spinEditExcesoPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditExcesoPrecio.TabIndex = 99;
            // 
            // labelSabado
            // 
            this.labelSabado.Location = new System.Drawing.Point(160, 248);
            this.labelSabado.Name = "labelSabado";
            this.labelSabado.Size = new System.Drawing.Size(36, 13);
            this.labelSabado.TabIndex = 116;
            this.labelSabado.Text = "";
            // 
            // codigosCtrlSabadoCodigo
            // 
            this.codigosCtrlSabadoCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlSabadoCodigo.CodigoRuta = 0;
            this.codigosCtrlSabadoCodigo.CompletarConCeros = null;
            this.codigosCtrlSabadoCodigo.Enabled = false;
            this.codigosCtrlSabadoCodigo.EnMayuscula = false;
            this.codigosCtrlSabadoCodigo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlSabadoCodigo.FormularioPadre = null;
            this.codigosCtrlSabadoCodigo.Location = new System.Drawing.Point(218, 245);
            this.codigosCtrlSabadoCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlSabadoCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlSabadoCodigo.Name = "codigosCtrlSabadoCodigo";
            this.codigosCtrlSabadoCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlSabadoCodigo.SociedadCodigoFiltro = null;
            this.codigosCtrlSabadoCodigo.SoloLectura = false;
            this.codigosCtrlSabadoCodigo.TabIndex = 112;
            this.codigosCtrlSabadoCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlSabadoCodigo.Valor = "";
            // 
            // labelControlCargoLibre1
            // 
            this.labelControlCargoLibre1.Appearance.Options.UseTextOptions = true;
            this.labelControlCargoLibre1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlCargoLibre1.Location = new System.Drawing.Point(132, 495);
            this.labelControlCargoLibre1.Name = "labelControlCargoLibre1";
            this.labelControlCargoLibre1.Size = new System.Drawing.Size(64, 13);
            this.labelControlCargoLibre1.TabIndex = 114;
            this.labelControlCargoLibre1.Text = "";
            // 
            // codigosCtrlCargoLibre1Codigo
            // 
            this.codigosCtrlCargoLibre1Codigo.ClienteCodigoFiltro = null;
            this.codigosCtrlCargoLibre1Codigo.CodigoRuta = 0;
            this.codigosCtrlCargoLibre1Codigo.CompletarConCeros = null;
            this.codigosCtrlCargoLibre1Codigo.Enabled = false;
            this.codigosCtrlCargoLibre1Codigo.EnMayuscula = false;
            this.codigosCtrlCargoLibre1Codigo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlCargoLibre1Codigo.FormularioPadre = null;
            this.codigosCtrlCargoLibre1Codigo.Location = new System.Drawing.Point(218, 493);
            this.codigosCtrlCargoLibre1Codigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCargoLibre1Codigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCargoLibre1Codigo.Name = "codigosCtrlCargoLibre1Codigo";
            this.codigosCtrlCargoLibre1Codigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlCargoLibre1Codigo.SociedadCodigoFiltro = null;
            this.codigosCtrlCargoLibre1Codigo.SoloLectura = false;
            this.codigosCtrlCargoLibre1Codigo.TabIndex = 108;
            this.codigosCtrlCargoLibre1Codigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlCargoLibre1Codigo.Valor = "";
            // 
            // labelControlRecogidaFP
            // 
            this.labelControlRecogidaFP.Appearance.Options.UseTextOptions = true;
            this.labelControlRecogidaFP.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlRecogidaFP.Location = new System.Drawing.Point(78, 316);
            this.labelControlRecogidaFP.Name = "labelControlRecogidaFP";
            this.labelControlRecogidaFP.Size = new System.Drawing.Size(118, 13);
            this.labelControlRecogidaFP.TabIndex = 111;
            this.labelControlRecogidaFP.Text = "";
            // 
            // labelControlKilometros
            // 
            this.labelControlKilometros.Location = new System.Drawing.Point(147, 210);
            this.labelControlKilometros.Name = "labelControlKilometros";
            this.labelControlKilometros.Size = new System.Drawing.Size(49, 13);
            this.labelControlKilometros.TabIndex = 109;
            this.labelControlKilometros.Text = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(30, 609);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(166, 13);
            this.labelControl8.TabIndex = 106;
            this.labelControl8.Text = "";
            // 
            // labelControlExcesoSobreTramos
            // 
            this.labelControlExcesoSobreTramos.Location = new System.Drawing.Point(96, 168);
            this.labelControlExcesoSobreTramos.Name = "labelControlExcesoSobreTramos";
            this.labelControlExcesoSobreTramos.Size = new System.Drawing.Size(100, 13);
            this.labelControlExcesoSobreTramos.TabIndex = 105;
            this.labelControlExcesoSobreTramos.Text = "";
            // 
            // codigosCtrlRecogidaFueraDePlazaCodigo
            // 
            this.codigosCtrlRecogidaFueraDePlazaCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.CodigoRuta = 0;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.CompletarConCeros = null;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.Enabled = false;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.EnMayuscula = false;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlRecogidaFueraDePlazaCodigo.FormularioPadre = null;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.Location = new System.Drawing.Point(218, 314);
            this.codigosCtrlRecogidaFueraDePlazaCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRecogidaFueraDePlazaCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRecogidaFueraDePlazaCodigo.Name = "codigosCtrlRecogidaFueraDePlazaCodigo";
            this.codigosCtrlRecogidaFueraDePlazaCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlRecogidaFueraDePlazaCodigo.SociedadCodigoFiltro = null;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.SoloLectura = false;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.TabIndex = 104;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.Valor = "";
            // 
            // codigosCtrlRecargoCombustibleCodigo
            // 
            this.codigosCtrlRecargoCombustibleCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlRecargoCombustibleCodigo.CodigoRuta = 0;
            this.codigosCtrlRecargoCombustibleCodigo.CompletarConCeros = null;
            this.codigosCtrlRecargoCombustibleCodigo.Enabled = false;
            this.codigosCtrlRecargoCombustibleCodigo.EnMayuscula = false;
            this.codigosCtrlRecargoCombustibleCodigo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlRecargoCombustibleCodigo.FormularioPadre = null;
            this.codigosCtrlRecargoCombustibleCodigo.Location = new System.Drawing.Point(218, 606);
            this.codigosCtrlRecargoCombustibleCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRecargoCombustibleCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRecargoCombustibleCodigo.Name = "codigosCtrlRecargoCombustibleCodigo";
            this.codigosCtrlRecargoCombustibleCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlRecargoCombustibleCodigo.SociedadCodigoFiltro = null;
            this.codigosCtrlRecargoCombustibleCodigo.SoloLectura = false;
            this.codigosCtrlRecargoCombustibleCodigo.TabIndex = 100;
            this.codigosCtrlRecargoCombustibleCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlRecargoCombustibleCodigo.Valor = "";
            // 
            // codigosCtrlKilometrosCodigo
            // 
            this.codigosCtrlKilometrosCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlKilometrosCodigo.CodigoRuta = 0;
            this.codigosCtrlKilometrosCodigo.CompletarConCeros = null;
            this.codigosCtrlKilometrosCodigo.Enabled = false;
            this.codigosCtrlKilometrosCodigo.EnMayuscula = false;
            this.codigosCtrlKilometrosCodigo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlKilometrosCodigo.FormularioPadre = null;
            this.codigosCtrlKilometrosCodigo.Location = new System.Drawing.Point(218, 207);
            this.codigosCtrlKilometrosCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlKilometrosCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlKilometrosCodigo.Name = "codigosCtrlKilometrosCodigo";
            this.codigosCtrlKilometrosCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlKilometrosCodigo.SociedadCodigoFiltro = null;
            this.codigosCtrlKilometrosCodigo.SoloLectura = false;
            this.codigosCtrlKilometrosCodigo.TabIndex = 102;
            this.codigosCtrlKilometrosCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlKilometrosCodigo.Valor = "";
            // 
            // codigosCtrlExcesoCodigo
            // 
            this.codigosCtrlExcesoCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlExcesoCodigo.CodigoRuta = 0;
            this.codigosCtrlExcesoCodigo.CompletarConCeros = null;
            this.codigosCtrlExcesoCodigo.Enabled = false;
            this.codigosCtrlExcesoCodigo.EnMayuscula = false;
            this.codigosCtrlExcesoCodigo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlExcesoCodigo.FormularioPadre = null;
            this.codigosCtrlExcesoCodigo.Location = new System.Drawing.Point(218, 165);
            this.codigosCtrlExcesoCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlExcesoCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlExcesoCodigo.Name = "codigosCtrlExcesoCodigo";
            this.codigosCtrlExcesoCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlExcesoCodigo.SociedadCodigoFiltro = null;
            this.codigosCtrlExcesoCodigo.SoloLectura = false;
            this.codigosCtrlExcesoCodigo.TabIndex = 98;
            this.codigosCtrlExcesoCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlExcesoCodigo.Valor = "";
            // 
            // spinEditExcesoMultiplo
            // 
            this.spinEditExcesoMultiplo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditExcesoMultiplo.Enabled = false;
            this.spinEditExcesoMultiplo.Location = new System.Drawing.Point(564, 165);
            this.spinEditExcesoMultiplo.Name = "spinEditExcesoMultiplo";
            this.spinEditExcesoMultiplo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditExcesoMultiplo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditExcesoMultiplo.Properties.MaskSettings.Set("", "");
            this.spinEditExcesoMultiplo.Size = new System.Drawing.Size(84, 20);
            this.spinEditExcesoMultiplo.TabIndex = 124;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(470, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 118;
            this.label10.Text = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(564, 152);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(88, 13);
            this.labelControl10.TabIndex = 125;
            this.labelControl10.Text = "";
            // 
            // spinEditRecogidaFueraDePlazaExcesoMultiplo
            // 
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Enabled = false;
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Location = new System.Drawing.Point(564, 340);
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Name = "spinEditRecogidaFueraDePlazaExcesoMultiplo";
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Properties.MaskSettings.Set("", "");
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Size = new System.Drawing.Size(84, 20);
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.TabIndex = 129;
            // 
            // spinEditRecogidaFueraDePlazaExcesoPrecio
            // 
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.Enabled = false;
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.Location = new System.Drawing.Point(470, 340);
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.Name = "spinEditRecogidaFueraDePlazaExcesoPrecio";
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.Properties.MaskSettings.Set("", "");
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.TabIndex = 127;
            // 
            // labelControlExcesoSobreTramosEnRecogidaFP
            // 
            this.labelControlExcesoSobreTramosEnRecogidaFP.Location = new System.Drawing.Point(19, 344);
            this.labelControlExcesoSobreTramosEnRecogidaFP.Name = "labelControlExcesoSobreTramosEnRecogidaFP";
            this.labelControlExcesoSobreTramosEnRecogidaFP.Size = new System.Drawing.Size(177, 13);
            this.labelControlExcesoSobreTramosEnRecogidaFP.TabIndex = 128;
            this.labelControlExcesoSobreTramosEnRecogidaFP.Text = "";
            // 
            // codigosCtrlRecogidaFueraDePlazaExcesoCodigo
            // 
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.CodigoRuta = 0;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.CompletarConCeros = null;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.Enabled = false;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.EnMayuscula = false;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.FormularioPadre = null;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.Location = new System.Drawing.Point(218, 340);
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.Name = "codigosCtrlRecogidaFueraDePlazaExcesoCodigo";
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.SociedadCodigoFiltro = null;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.SoloLectura = false;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.TabIndex = 126;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.Valor = "";
            // 
            // checkEditRecogidaFueraDePlazaExcesoCobrarDesde1
            // 
            this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Enabled = false;
            this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Location = new System.Drawing.Point(654, 340);
            this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.MenuManager = this.barManager1;
            this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Name = "checkEditRecogidaFueraDePlazaExcesoCobrarDesde1";
            this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Properties.Caption = "";
            this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Size = new System.Drawing.Size(187, 20);
            this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.TabIndex = 130;
            // 
            // checkEditCargoLibre2ExcesoCobrarDesde1
            // 
            this.checkEditCargoLibre2ExcesoCobrarDesde1.Enabled = false;
            this.checkEditCargoLibre2ExcesoCobrarDesde1.Location = new System.Drawing.Point(654, 548);
            this.checkEditCargoLibre2ExcesoCobrarDesde1.MenuManager = this.barManager1;
            this.checkEditCargoLibre2ExcesoCobrarDesde1.Name = "checkEditCargoLibre2ExcesoCobrarDesde1";
            this.checkEditCargoLibre2ExcesoCobrarDesde1.Properties.Caption = "";
            this.checkEditCargoLibre2ExcesoCobrarDesde1.Size = new System.Drawing.Size(187, 20);
            this.checkEditCargoLibre2ExcesoCobrarDesde1.TabIndex = 138;
            // 
            // spinEditCargoLibre2ExcesoMultiplo
            // 
            this.spinEditCargoLibre2ExcesoMultiplo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCargoLibre2ExcesoMultiplo.Enabled = false;
            this.spinEditCargoLibre2ExcesoMultiplo.Location = new System.Drawing.Point(564, 548);
            this.spinEditCargoLibre2ExcesoMultiplo.Name = "spinEditCargoLibre2ExcesoMultiplo";
            this.spinEditCargoLibre2ExcesoMultiplo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCargoLibre2ExcesoMultiplo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCargoLibre2ExcesoMultiplo.Properties.MaskSettings.Set("", "");
            this.spinEditCargoLibre2ExcesoMultiplo.Size = new System.Drawing.Size(84, 20);
            this.spinEditCargoLibre2ExcesoMultiplo.TabIndex = 137;
            // 
            // spinEditCargoLibre2ExcesoPrecio
            // 
            this.spinEditCargoLibre2ExcesoPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCargoLibre2ExcesoPrecio.Enabled = false;
            this.spinEditCargoLibre2ExcesoPrecio.Location = new System.Drawing.Point(470, 548);
            this.spinEditCargoLibre2ExcesoPrecio.Name = "spinEditCargoLibre2ExcesoPrecio";
            this.spinEditCargoLibre2ExcesoPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCargoLibre2ExcesoPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCargoLibre2ExcesoPrecio.Properties.MaskSettings.Set("", "");
            this.spinEditCargoLibre2ExcesoPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditCargoLibre2ExcesoPrecio.TabIndex = 135;
            // 
            // labelControlExcesoSobreCargoLibre2
            // 
            this.labelControlExcesoSobreCargoLibre2.Location = new System.Drawing.Point(65, 551);
            this.labelControlExcesoSobreCargoLibre2.Name = "labelControlExcesoSobreCargoLibre2";
            this.labelControlExcesoSobreCargoLibre2.Size = new System.Drawing.Size(131, 13);
            this.labelControlExcesoSobreCargoLibre2.TabIndex = 136;
            this.labelControlExcesoSobreCargoLibre2.Text = "";
            // 
            // codigosCtrlCargoLibre2ExcesoCodigo
            // 
            this.codigosCtrlCargoLibre2ExcesoCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlCargoLibre2ExcesoCodigo.CodigoRuta = 0;
            this.codigosCtrlCargoLibre2ExcesoCodigo.CompletarConCeros = null;
            this.codigosCtrlCargoLibre2ExcesoCodigo.Enabled = false;
            this.codigosCtrlCargoLibre2ExcesoCodigo.EnMayuscula = false;
            this.codigosCtrlCargoLibre2ExcesoCodigo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlCargoLibre2ExcesoCodigo.FormularioPadre = null;
            this.codigosCtrlCargoLibre2ExcesoCodigo.Location = new System.Drawing.Point(218, 548);
            this.codigosCtrlCargoLibre2ExcesoCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCargoLibre2ExcesoCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCargoLibre2ExcesoCodigo.Name = "codigosCtrlCargoLibre2ExcesoCodigo";
            this.codigosCtrlCargoLibre2ExcesoCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlCargoLibre2ExcesoCodigo.SociedadCodigoFiltro = null;
            this.codigosCtrlCargoLibre2ExcesoCodigo.SoloLectura = false;
            this.codigosCtrlCargoLibre2ExcesoCodigo.TabIndex = 134;
            this.codigosCtrlCargoLibre2ExcesoCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlCargoLibre2ExcesoCodigo.Valor = "";
            // 
            // spinEditCargoLibre2Precio
            // 
            this.spinEditCargoLibre2Precio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCargoLibre2Precio.Enabled = false;
            this.spinEditCargoLibre2Precio.Location = new System.Drawing.Point(470, 522);
            this.spinEditCargoLibre2Precio.Name = "spinEditCargoLibre2Precio";
            this.spinEditCargoLibre2Precio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCargoLibre2Precio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCargoLibre2Precio.Properties.MaskSettings.Set("", "");
            this.spinEditCargoLibre2Precio.Size = new System.Drawing.Size(84, 20);
            this.spinEditCargoLibre2Precio.TabIndex = 132;
            // 
            // labelControlCargoLibre2
            // 
            this.labelControlCargoLibre2.Appearance.Options.UseTextOptions = true;
            this.labelControlCargoLibre2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlCargoLibre2.Location = new System.Drawing.Point(132, 525);
            this.labelControlCargoLibre2.Name = "labelControlCargoLibre2";
            this.labelControlCargoLibre2.Size = new System.Drawing.Size(64, 13);
            this.labelControlCargoLibre2.TabIndex = 133;
            this.labelControlCargoLibre2.Text = "";
            // 
            // codigosCtrlCargoLibre2Codigo
            // 
            this.codigosCtrlCargoLibre2Codigo.ClienteCodigoFiltro = null;
            this.codigosCtrlCargoLibre2Codigo.CodigoRuta = 0;
            this.codigosCtrlCargoLibre2Codigo.CompletarConCeros = null;
            this.codigosCtrlCargoLibre2Codigo.Enabled = false;
            this.codigosCtrlCargoLibre2Codigo.EnMayuscula = false;
            this.codigosCtrlCargoLibre2Codigo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlCargoLibre2Codigo.FormularioPadre = null;
            this.codigosCtrlCargoLibre2Codigo.Location = new System.Drawing.Point(218, 522);
            this.codigosCtrlCargoLibre2Codigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCargoLibre2Codigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCargoLibre2Codigo.Name = "codigosCtrlCargoLibre2Codigo";
            this.codigosCtrlCargoLibre2Codigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlCargoLibre2Codigo.SociedadCodigoFiltro = null;
            this.codigosCtrlCargoLibre2Codigo.SoloLectura = false;
            this.codigosCtrlCargoLibre2Codigo.TabIndex = 131;
            this.codigosCtrlCargoLibre2Codigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlCargoLibre2Codigo.Valor = "";
            // 
            // checkEditInterciudadExcesoCobrarDesde1
            // 
            this.checkEditInterciudadExcesoCobrarDesde1.Enabled = false;
            this.checkEditInterciudadExcesoCobrarDesde1.Location = new System.Drawing.Point(654, 434);
            this.checkEditInterciudadExcesoCobrarDesde1.MenuManager = this.barManager1;
            this.checkEditInterciudadExcesoCobrarDesde1.Name = "checkEditInterciudadExcesoCobrarDesde1";
            this.checkEditInterciudadExcesoCobrarDesde1.Properties.Caption = "";
            this.checkEditInterciudadExcesoCobrarDesde1.Size = new System.Drawing.Size(187, 20);
            this.checkEditInterciudadExcesoCobrarDesde1.TabIndex = 143;
            // 
            // spinEditInterciudadExcesoMultiplo
            // 
            this.spinEditInterciudadExcesoMultiplo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditInterciudadExcesoMultiplo.Enabled = false;
            this.spinEditInterciudadExcesoMultiplo.Location = new System.Drawing.Point(564, 434);
            this.spinEditInterciudadExcesoMultiplo.Name = "spinEditInterciudadExcesoMultiplo";
            this.spinEditInterciudadExcesoMultiplo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditInterciudadExcesoMultiplo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditInterciudadExcesoMultiplo.Properties.MaskSettings.Set("", "");
            this.spinEditInterciudadExcesoMultiplo.Size = new System.Drawing.Size(84, 20);
            this.spinEditInterciudadExcesoMultiplo.TabIndex = 142;
            // 
            // spinEditInterciudadExcesoPrecio
            // 
            this.spinEditInterciudadExcesoPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditInterciudadExcesoPrecio.Enabled = false;
            this.spinEditInterciudadExcesoPrecio.Location = new System.Drawing.Point(470, 434);
            this.spinEditInterciudadExcesoPrecio.Name = "spinEditInterciudadExcesoPrecio";
            this.spinEditInterciudadExcesoPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditInterciudadExcesoPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditInterciudadExcesoPrecio.Properties.MaskSettings.Set("", "");
            this.spinEditInterciudadExcesoPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditInterciudadExcesoPrecio.TabIndex = 140;
            // 
            // labelControlExcesoSobreTramoInterciudad
            // 
            this.labelControlExcesoSobreTramoInterciudad.Location = new System.Drawing.Point(23, 440);
            this.labelControlExcesoSobreTramoInterciudad.Name = "labelControlExcesoSobreTramoInterciudad";
            this.labelControlExcesoSobreTramoInterciudad.Size = new System.Drawing.Size(173, 13);
            this.labelControlExcesoSobreTramoInterciudad.TabIndex = 141;
            this.labelControlExcesoSobreTramoInterciudad.Text = "";
            // 
            // codigosCtrlInterciudadExcesoCodigo
            // 
            this.codigosCtrlInterciudadExcesoCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlInterciudadExcesoCodigo.CodigoRuta = 0;
            this.codigosCtrlInterciudadExcesoCodigo.CompletarConCeros = null;
            this.codigosCtrlInterciudadExcesoCodigo.Enabled = false;
            this.codigosCtrlInterciudadExcesoCodigo.EnMayuscula = false;
            this.codigosCtrlInterciudadExcesoCodigo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlInterciudadExcesoCodigo.FormularioPadre = null;
            this.codigosCtrlInterciudadExcesoCodigo.Location = new System.Drawing.Point(218, 433);
            this.codigosCtrlInterciudadExcesoCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlInterciudadExcesoCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlInterciudadExcesoCodigo.Name = "codigosCtrlInterciudadExcesoCodigo";
            this.codigosCtrlInterciudadExcesoCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlInterciudadExcesoCodigo.SociedadCodigoFiltro = null;
            this.codigosCtrlInterciudadExcesoCodigo.SoloLectura = false;
            this.codigosCtrlInterciudadExcesoCodigo.TabIndex = 139;
            this.codigosCtrlInterciudadExcesoCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlInterciudadExcesoCodigo.Valor = "";
            // 
            // labelRecargoCombustibleInfo1
            // 
            this.labelRecargoCombustibleInfo1.Location = new System.Drawing.Point(557, 609);
            this.labelRecargoCombustibleInfo1.Name = "labelRecargoCombustibleInfo1";
            this.labelRecargoCombustibleInfo1.Size = new System.Drawing.Size(376, 13);
            this.labelRecargoCombustibleInfo1.TabIndex = 144;
            this.labelRecargoCombustibleInfo1.Text = "";
            // 
            // checkEditCobrarKMEnOrigen
            // 
            this.checkEditCobrarKMEnOrigen.Enabled = false;
            this.checkEditCobrarKMEnOrigen.Location = new System.Drawing.Point(564, 207);
            this.checkEditCobrarKMEnOrigen.MenuManager = this.barManager1;
            this.checkEditCobrarKMEnOrigen.Name = "checkEditCobrarKMEnOrigen";
            this.checkEditCobrarKMEnOrigen.Properties.Caption = "";
            this.checkEditCobrarKMEnOrigen.Size = new System.Drawing.Size(77, 20);
            this.checkEditCobrarKMEnOrigen.TabIndex = 149;
            // 
            // checkEditCobrarKMEnDestino
            // 
            this.checkEditCobrarKMEnDestino.Enabled = false;
            this.checkEditCobrarKMEnDestino.Location = new System.Drawing.Point(637, 207);
            this.checkEditCobrarKMEnDestino.MenuManager = this.barManager1;
            this.checkEditCobrarKMEnDestino.Name = "checkEditCobrarKMEnDestino";
            this.checkEditCobrarKMEnDestino.Properties.Caption = "";
            this.checkEditCobrarKMEnDestino.Size = new System.Drawing.Size(77, 20);
            this.checkEditCobrarKMEnDestino.TabIndex = 154;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(218, 474);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(131, 13);
            this.labelControl16.TabIndex = 159;
            this.labelControl16.Text = "";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(218, 389);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(306, 13);
            this.labelControl17.TabIndex = 160;
            this.labelControl17.Text = "";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(218, 295);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(295, 13);
            this.labelControl18.TabIndex = 161;
            this.labelControl18.Text = "";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(557, 248);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(311, 13);
            this.labelControl19.TabIndex = 162;
            this.labelControl19.Text = "";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(564, 327);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(88, 13);
            this.labelControl20.TabIndex = 163;
            this.labelControl20.Text = "";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(564, 421);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(88, 13);
            this.labelControl21.TabIndex = 164;
            this.labelControl21.Text = "";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(564, 535);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(88, 13);
            this.labelControl22.TabIndex = 165;
            this.labelControl22.Text = "";
            // 
            // labelRecargoCombustibleInfo2
            // 
            this.labelRecargoCombustibleInfo2.Location = new System.Drawing.Point(257, 632);
            this.labelRecargoCombustibleInfo2.Name = "labelRecargoCombustibleInfo2";
            this.labelRecargoCombustibleInfo2.Size = new System.Drawing.Size(676, 13);
            this.labelRecargoCombustibleInfo2.TabIndex = 170;
            this.labelRecargoCombustibleInfo2.Text = "";
            // 
            // codigosGestorTarifas
            // 
            this.codigosGestorTarifas.ClienteCodigoFiltro = null;
            this.codigosGestorTarifas.CodigoRuta = 0;
            this.codigosGestorTarifas.CompletarConCeros = null;
            this.codigosGestorTarifas.EnMayuscula = false;
            this.codigosGestorTarifas.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosGestorTarifas.FormularioPadre = null;
            this.codigosGestorTarifas.Location = new System.Drawing.Point(77, 31);
            this.codigosGestorTarifas.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosGestorTarifas.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosGestorTarifas.Name = "codigosGestorTarifas";
            this.codigosGestorTarifas.Size = new System.Drawing.Size(330, 20);
            this.codigosGestorTarifas.SociedadCodigoFiltro = null;
            this.codigosGestorTarifas.SoloLectura = false;
            this.codigosGestorTarifas.TabIndex = 175;
            this.codigosGestorTarifas.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosGestorTarifas.Valor = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(46, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 176;
            this.labelControl1.Text = "Tarifa Código";
            // 
            // checkEditCubicaje
            // 
            this.checkEditCubicaje.EditValue = true;
            this.checkEditCubicaje.Location = new System.Drawing.Point(555, 14);
            this.checkEditCubicaje.MenuManager = this.barManager1;
            this.checkEditCubicaje.Name = "checkEditCubicaje";
            this.checkEditCubicaje.Properties.Caption = "";
            this.checkEditCubicaje.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)15;
            this.checkEditCubicaje.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.checkEditCubicaje.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Black;
            this.checkEditCubicaje.Size = new System.Drawing.Size(17, 22);
            this.checkEditCubicaje.TabIndex = 179;
            this.checkEditCubicaje.CheckedChanged += new System.EventHandler(this.checkEditCubicaje_CheckedChanged);
            // 
            // simpleButtonAplicarCambios
            // 
            this.simpleButtonAplicarCambios.Appearance.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonAplicarCambios.Appearance.Options.UseFont = true;
            this.simpleButtonAplicarCambios.Location = new System.Drawing.Point(863, 662);
            this.simpleButtonAplicarCambios.Name = "simpleButtonAplicarCambios";
            this.simpleButtonAplicarCambios.Size = new System.Drawing.Size(129, 38);
            this.simpleButtonAplicarCambios.TabIndex = 190;
            this.simpleButtonAplicarCambios.Text = "";
            this.simpleButtonAplicarCambios.Click += new System.EventHandler(this.simpleButtonAplicarCambios_Click);
            // 
            // checkEditExcesoSobreTramos
            // 
            this.checkEditExcesoSobreTramos.EditValue = true;
            this.checkEditExcesoSobreTramos.Location = new System.Drawing.Point(200, 164);
            this.checkEditExcesoSobreTramos.MenuManager = this.barManager1;
            this.checkEditExcesoSobreTramos.Name = "checkEditExcesoSobreTramos";
            this.checkEditExcesoSobreTramos.Properties.Caption = "";
            this.checkEditExcesoSobreTramos.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)15;
            this.checkEditExcesoSobreTramos.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.checkEditExcesoSobreTramos.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Black;
            this.checkEditExcesoSobreTramos.Size = new System.Drawing.Size(17, 22);
            this.checkEditExcesoSobreTramos.TabIndex = 195;
            this.checkEditExcesoSobreTramos.CheckedChanged += new System.EventHandler(this.checkEditExcesoSobreTramos_CheckedChanged);
            // 
            // checkEditKilometros
            // 
            this.checkEditKilometros.EditValue = true;
            this.checkEditKilometros.Location = new System.Drawing.Point(200, 206);
            this.checkEditKilometros.MenuManager = this.barManager1;
            this.checkEditKilometros.Name = "checkEditKilometros";
            this.checkEditKilometros.Properties.Caption = "";
            this.checkEditKilometros.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)15;
            this.checkEditKilometros.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.checkEditKilometros.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Black;
            this.checkEditKilometros.Size = new System.Drawing.Size(17, 22);
            this.checkEditKilometros.TabIndex = 196;
            this.checkEditKilometros.CheckedChanged += new System.EventHandler(this.checkEditKilometros_CheckedChanged);
            // 
            // checkEditSabado
            // 
            this.checkEditSabado.EditValue = true;
            this.checkEditSabado.Location = new System.Drawing.Point(200, 244);
            this.checkEditSabado.MenuManager = this.barManager1;
            this.checkEditSabado.Name = "checkEditSabado";
            this.checkEditSabado.Properties.Caption = "";
            this.checkEditSabado.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)15;
            this.checkEditSabado.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.checkEditSabado.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Black;
            this.checkEditSabado.Size = new System.Drawing.Size(17, 22);
            this.checkEditSabado.TabIndex = 197;
            this.checkEditSabado.CheckedChanged += new System.EventHandler(this.checkEditSabado_CheckedChanged);
            // 
            // checkEditRFP
            // 
            this.checkEditRFP.EditValue = true;
            this.checkEditRFP.Location = new System.Drawing.Point(200, 312);
            this.checkEditRFP.MenuManager = this.barManager1;
            this.checkEditRFP.Name = "checkEditRFP";
            this.checkEditRFP.Properties.Caption = "";
            this.checkEditRFP.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)15;
            this.checkEditRFP.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.checkEditRFP.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Black;
            this.checkEditRFP.Size = new System.Drawing.Size(17, 22);
            this.checkEditRFP.TabIndex = 198;
            this.checkEditRFP.CheckedChanged += new System.EventHandler(this.checkEditRFP_CheckedChanged);
            // 
            // checkEditExcesoRFP
            // 
            this.checkEditExcesoRFP.EditValue = true;
            this.checkEditExcesoRFP.Location = new System.Drawing.Point(200, 338);
            this.checkEditExcesoRFP.MenuManager = this.barManager1;
            this.checkEditExcesoRFP.Name = "checkEditExcesoRFP";
            this.checkEditExcesoRFP.Properties.Caption = "";
            this.checkEditExcesoRFP.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)15;
            this.checkEditExcesoRFP.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.checkEditExcesoRFP.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Black;
            this.checkEditExcesoRFP.Size = new System.Drawing.Size(17, 22);
            this.checkEditExcesoRFP.TabIndex = 199;
            this.checkEditExcesoRFP.CheckedChanged += new System.EventHandler(this.checkEditExcesoRFP_CheckedChanged);
            // 
            // checkEditInterciudad
            // 
            this.checkEditInterciudad.EditValue = true;
            this.checkEditInterciudad.Location = new System.Drawing.Point(200, 406);
            this.checkEditInterciudad.MenuManager = this.barManager1;
            this.checkEditInterciudad.Name = "checkEditInterciudad";
            this.checkEditInterciudad.Properties.Caption = "";
            this.checkEditInterciudad.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)15;
            this.checkEditInterciudad.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.checkEditInterciudad.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Black;
            this.checkEditInterciudad.Size = new System.Drawing.Size(17, 22);
            this.checkEditInterciudad.TabIndex = 200;
            this.checkEditInterciudad.CheckedChanged += new System.EventHandler(this.checkEditInterciudad_CheckedChanged);
            // 
            // checkEditExcesoInterciudad
            // 
            this.checkEditExcesoInterciudad.EditValue = true;
            this.checkEditExcesoInterciudad.Location = new System.Drawing.Point(200, 432);
            this.checkEditExcesoInterciudad.MenuManager = this.barManager1;
            this.checkEditExcesoInterciudad.Name = "checkEditExcesoInterciudad";
            this.checkEditExcesoInterciudad.Properties.Caption = "";
            this.checkEditExcesoInterciudad.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)15;
            this.checkEditExcesoInterciudad.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.checkEditExcesoInterciudad.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Black;
            this.checkEditExcesoInterciudad.Size = new System.Drawing.Size(17, 22);
            this.checkEditExcesoInterciudad.TabIndex = 201;
            this.checkEditExcesoInterciudad.CheckedChanged += new System.EventHandler(this.checkEditExcesoInterciudad_CheckedChanged);
            // 
            // checkEditCargoLibre1
            // 
            this.checkEditCargoLibre1.EditValue = true;
            this.checkEditCargoLibre1.Location = new System.Drawing.Point(200, 491);
            this.checkEditCargoLibre1.MenuManager = this.barManager1;
            this.checkEditCargoLibre1.Name = "checkEditCargoLibre1";
            this.checkEditCargoLibre1.Properties.Caption = "";
            this.checkEditCargoLibre1.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)15;
            this.checkEditCargoLibre1.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.checkEditCargoLibre1.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Black;
            this.checkEditCargoLibre1.Size = new System.Drawing.Size(17, 22);
            this.checkEditCargoLibre1.TabIndex = 202;
            this.checkEditCargoLibre1.CheckedChanged += new System.EventHandler(this.checkEditCargoLibre1_CheckedChanged);
            // 
            // checkEditCargoLibre2
            // 
            this.checkEditCargoLibre2.EditValue = true;
            this.checkEditCargoLibre2.Location = new System.Drawing.Point(200, 520);
            this.checkEditCargoLibre2.MenuManager = this.barManager1;
            this.checkEditCargoLibre2.Name = "checkEditCargoLibre2";
            this.checkEditCargoLibre2.Properties.Caption = "";
            this.checkEditCargoLibre2.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)15;
            this.checkEditCargoLibre2.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.checkEditCargoLibre2.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Black;
            this.checkEditCargoLibre2.Size = new System.Drawing.Size(17, 22);
            this.checkEditCargoLibre2.TabIndex = 203;
            this.checkEditCargoLibre2.CheckedChanged += new System.EventHandler(this.checkEditCargoLibre2_CheckedChanged);
            // 
            // checkEditExcesoCargoLibre2
            // 
            this.checkEditExcesoCargoLibre2.EditValue = true;
            this.checkEditExcesoCargoLibre2.Location = new System.Drawing.Point(200, 546);
            this.checkEditExcesoCargoLibre2.MenuManager = this.barManager1;
            this.checkEditExcesoCargoLibre2.Name = "checkEditExcesoCargoLibre2";
            this.checkEditExcesoCargoLibre2.Properties.Caption = "";
            this.checkEditExcesoCargoLibre2.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)15;
            this.checkEditExcesoCargoLibre2.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.checkEditExcesoCargoLibre2.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Black;
            this.checkEditExcesoCargoLibre2.Size = new System.Drawing.Size(17, 22);
            this.checkEditExcesoCargoLibre2.TabIndex = 204;
            this.checkEditExcesoCargoLibre2.CheckedChanged += new System.EventHandler(this.checkEditExcesoCargoLibre2_CheckedChanged);
            // 
            // checkEditRecargoEspecificoDeCombustible
            // 
            this.checkEditRecargoEspecificoDeCombustible.EditValue = true;
            this.checkEditRecargoEspecificoDeCombustible.Location = new System.Drawing.Point(200, 605);
            this.checkEditRecargoEspecificoDeCombustible.MenuManager = this.barManager1;
            this.checkEditRecargoEspecificoDeCombustible.Name = "checkEditRecargoEspecificoDeCombustible";
            this.checkEditRecargoEspecificoDeCombustible.Properties.Caption = "";
            this.checkEditRecargoEspecificoDeCombustible.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)15;
            this.checkEditRecargoEspecificoDeCombustible.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.checkEditRecargoEspecificoDeCombustible.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Black;
            this.checkEditRecargoEspecificoDeCombustible.Size = new System.Drawing.Size(17, 22);
            this.checkEditRecargoEspecificoDeCombustible.TabIndex = 205;
            this.checkEditRecargoEspecificoDeCombustible.CheckedChanged += new System.EventHandler(this.checkEditRecargoEspecificoDeCombustible_CheckedChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.codigosGestorTarifas);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.codigosGestorZonasOrigen);
            this.groupControl1.Controls.Add(this.codigosGestorArticulos);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.codigosGestorZonasDestino);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(37, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(425, 143);
            this.groupControl1.TabIndex = 210;
            this.groupControl1.Text = "";
            // 
            // CambiosMasivosPorTarifaArticuloZonaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 712);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.checkEditCubicaje);
            this.Controls.Add(this.checkEditRecargoEspecificoDeCombustible);
            this.Controls.Add(this.checkEditExcesoCargoLibre2);
            this.Controls.Add(this.checkEditCargoLibre2);
            this.Controls.Add(this.checkEditCargoLibre1);
            this.Controls.Add(this.checkEditExcesoInterciudad);
            this.Controls.Add(this.checkEditInterciudad);
            this.Controls.Add(this.checkEditRFP);
            this.Controls.Add(this.checkEditExcesoRFP);
            this.Controls.Add(this.checkEditSabado);
            this.Controls.Add(this.checkEditKilometros);
            this.Controls.Add(this.checkEditExcesoSobreTramos);
            this.Controls.Add(this.simpleButtonAplicarCambios);
            this.Controls.Add(this.labelRecargoCombustibleInfo2);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.checkEditCobrarKMEnDestino);
            this.Controls.Add(this.checkEditCobrarKMEnOrigen);
            this.Controls.Add(this.labelRecargoCombustibleInfo1);
            this.Controls.Add(this.checkEditInterciudadExcesoCobrarDesde1);
            this.Controls.Add(this.spinEditInterciudadExcesoMultiplo);
            this.Controls.Add(this.spinEditInterciudadExcesoPrecio);
            this.Controls.Add(this.labelControlExcesoSobreTramoInterciudad);
            this.Controls.Add(this.codigosCtrlInterciudadExcesoCodigo);
            this.Controls.Add(this.checkEditCargoLibre2ExcesoCobrarDesde1);
            this.Controls.Add(this.spinEditCargoLibre2ExcesoMultiplo);
            this.Controls.Add(this.spinEditCargoLibre2ExcesoPrecio);
            this.Controls.Add(this.labelControlExcesoSobreCargoLibre2);
            this.Controls.Add(this.codigosCtrlCargoLibre2ExcesoCodigo);
            this.Controls.Add(this.spinEditCargoLibre2Precio);
            this.Controls.Add(this.labelControlCargoLibre2);
            this.Controls.Add(this.codigosCtrlCargoLibre2Codigo);
            this.Controls.Add(this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1);
            this.Controls.Add(this.spinEditRecogidaFueraDePlazaExcesoMultiplo);
            this.Controls.Add(this.spinEditRecogidaFueraDePlazaExcesoPrecio);
            this.Controls.Add(this.labelControlExcesoSobreTramosEnRecogidaFP);
            this.Controls.Add(this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.spinEditExcesoMultiplo);
            this.Controls.Add(this.spinEditInterciudadPrecio);
            this.Controls.Add(this.labelControlIterciudad);
            this.Controls.Add(this.codigosCtrlInterciudadCodigo);
            this.Controls.Add(this.spinEditSabadoPrecio);
            this.Controls.Add(this.spinEditCargoLibre1Precio);
            this.Controls.Add(this.spinEditRecogidaFueraDePlazaPrecio);
            this.Controls.Add(this.spinEditKilometrosPrecio);
            this.Controls.Add(this.spinEditRecargoCombustiblePorcentaje);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.spinEditExcesoPrecio);
            this.Controls.Add(this.labelSabado);
            this.Controls.Add(this.codigosCtrlSabadoCodigo);
            this.Controls.Add(this.labelControlCargoLibre1);
            this.Controls.Add(this.codigosCtrlCargoLibre1Codigo);
            this.Controls.Add(this.labelControlRecogidaFP);
            this.Controls.Add(this.labelControlKilometros);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControlExcesoSobreTramos);
            this.Controls.Add(this.codigosCtrlRecogidaFueraDePlazaCodigo);
            this.Controls.Add(this.codigosCtrlRecargoCombustibleCodigo);
            this.Controls.Add(this.codigosCtrlKilometrosCodigo);
            this.Controls.Add(this.codigosCtrlExcesoCodigo);
            this.Controls.Add(this.groupControlCubicaje);
            this.Controls.Add(this.labelCobrarPorBultoInfo);
            this.Controls.Add(this.checkBoxCobrarPorBulto);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("$this.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1006, 744);
            this.Name = "CambiosMasivosPorTarifaArticuloZonaForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.ArticuloZonaForm_Load);
            this.Shown += new System.EventHandler(this.ArticuloZonaForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxCobrarPorBulto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCubicaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCubicarDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCubicaje)).EndInit();
            this.groupControlCubicaje.ResumeLayout(false);
            this.groupControlCubicaje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterciudadPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSabadoPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre1Precio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidaFueraDePlazaPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometrosPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecargoCombustiblePorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcesoPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcesoMultiplo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidaFueraDePlazaExcesoPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargoLibre2ExcesoCobrarDesde1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre2ExcesoMultiplo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre2ExcesoPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre2Precio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInterciudadExcesoCobrarDesde1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterciudadExcesoMultiplo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterciudadExcesoPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobrarKMEnOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobrarKMEnDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCubicaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcesoSobreTramos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKilometros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRFP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcesoRFP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInterciudad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcesoInterciudad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargoLibre1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargoLibre2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcesoCargoLibre2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecargoEspecificoDeCombustible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosGestorZonasOrigen;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosGestorArticulos;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.CheckEdit checkBoxCobrarPorBulto;
        private DevExpress.XtraEditors.LabelControl labelCobrarPorBultoInfo;
        private DevExpress.XtraBars.BarManager barManager1;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabarYContinuar;
        private DevExpress.XtraEditors.SpinEdit spinEditCubicaje;
        private DevExpress.XtraEditors.SpinEdit spinEditCubicarDesde;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosGestorZonasDestino;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControlCubicaje;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemProbar;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        public DevExpress.XtraEditors.SpinEdit spinEditInterciudadPrecio;
        private DevExpress.XtraEditors.LabelControl labelControlIterciudad;
        public Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlInterciudadCodigo;
        public DevExpress.XtraEditors.SpinEdit spinEditSabadoPrecio;
        public DevExpress.XtraEditors.SpinEdit spinEditCargoLibre1Precio;
        public DevExpress.XtraEditors.SpinEdit spinEditRecogidaFueraDePlazaPrecio;
        public DevExpress.XtraEditors.SpinEdit spinEditKilometrosPrecio;
        public DevExpress.XtraEditors.SpinEdit spinEditRecargoCombustiblePorcentaje;
        public DevExpress.XtraEditors.SpinEdit spinEditExcesoPrecio;
        private DevExpress.XtraEditors.LabelControl labelSabado;
        public Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlSabadoCodigo;
        private DevExpress.XtraEditors.LabelControl labelControlCargoLibre1;
        public Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlCargoLibre1Codigo;
        private DevExpress.XtraEditors.LabelControl labelControlRecogidaFP;
        private DevExpress.XtraEditors.LabelControl labelControlKilometros;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControlExcesoSobreTramos;
        public Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlRecogidaFueraDePlazaCodigo;
        public Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlRecargoCombustibleCodigo;
        public Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlKilometrosCodigo;
        public Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlExcesoCodigo;
        private DevExpress.XtraEditors.CheckEdit checkEditInterciudadExcesoCobrarDesde1;
        public DevExpress.XtraEditors.SpinEdit spinEditInterciudadExcesoMultiplo;
        public DevExpress.XtraEditors.SpinEdit spinEditInterciudadExcesoPrecio;
        private DevExpress.XtraEditors.LabelControl labelControlExcesoSobreTramoInterciudad;
        public Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlInterciudadExcesoCodigo;
        private DevExpress.XtraEditors.CheckEdit checkEditCargoLibre2ExcesoCobrarDesde1;
        public DevExpress.XtraEditors.SpinEdit spinEditCargoLibre2ExcesoMultiplo;
        public DevExpress.XtraEditors.SpinEdit spinEditCargoLibre2ExcesoPrecio;
        private DevExpress.XtraEditors.LabelControl labelControlExcesoSobreCargoLibre2;
        public Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlCargoLibre2ExcesoCodigo;
        public DevExpress.XtraEditors.SpinEdit spinEditCargoLibre2Precio;
        private DevExpress.XtraEditors.LabelControl labelControlCargoLibre2;
        public Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlCargoLibre2Codigo;
        private DevExpress.XtraEditors.CheckEdit checkEditRecogidaFueraDePlazaExcesoCobrarDesde1;
        public DevExpress.XtraEditors.SpinEdit spinEditRecogidaFueraDePlazaExcesoMultiplo;
        public DevExpress.XtraEditors.SpinEdit spinEditRecogidaFueraDePlazaExcesoPrecio;
        private DevExpress.XtraEditors.LabelControl labelControlExcesoSobreTramosEnRecogidaFP;
        public Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlRecogidaFueraDePlazaExcesoCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.SpinEdit spinEditExcesoMultiplo;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl labelRecargoCombustibleInfo1;
        private DevExpress.XtraEditors.CheckEdit checkEditCobrarKMEnOrigen;
        private DevExpress.XtraEditors.CheckEdit checkEditCobrarKMEnDestino;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelRecargoCombustibleInfo2;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosGestorTarifas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditCubicaje;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAplicarCambios;
        private DevExpress.XtraEditors.CheckEdit checkEditCargoLibre2;
        private DevExpress.XtraEditors.CheckEdit checkEditCargoLibre1;
        private DevExpress.XtraEditors.CheckEdit checkEditExcesoInterciudad;
        private DevExpress.XtraEditors.CheckEdit checkEditInterciudad;
        private DevExpress.XtraEditors.CheckEdit checkEditExcesoRFP;
        private DevExpress.XtraEditors.CheckEdit checkEditRFP;
        private DevExpress.XtraEditors.CheckEdit checkEditSabado;
        private DevExpress.XtraEditors.CheckEdit checkEditKilometros;
        private DevExpress.XtraEditors.CheckEdit checkEditExcesoSobreTramos;
        private DevExpress.XtraEditors.CheckEdit checkEditRecargoEspecificoDeCombustible;
        private DevExpress.XtraEditors.CheckEdit checkEditExcesoCargoLibre2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
