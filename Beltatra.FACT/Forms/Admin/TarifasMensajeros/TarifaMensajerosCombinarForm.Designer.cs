namespace Beltatra.FACT.Forms.Admin.TarifasMensajeros
{
    partial class TarifaMensajerosCombinarForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TarifaMensajerosCombinarForm));
            this.textEditTarifaCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
            this.LabelCodigo = new DevExpress.XtraEditors.LabelControl();
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.codigosCtrlDireccion = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlKilometros = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlTiempoEspera = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlExtraRadio = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlElementos = new DevExpress.XtraEditors.LabelControl();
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListado = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCombinar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlArticulo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTarifaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditTarifaCodigo
            // 
            this.textEditTarifaCodigo.Location = new System.Drawing.Point(99, 52);
            this.textEditTarifaCodigo.Mascara = "";
            this.textEditTarifaCodigo.Name = "textEditTarifaCodigo";
            this.textEditTarifaCodigo.Properties.MaxLength = 6;
            this.textEditTarifaCodigo.Properties.ReadOnly = true;
            this.textEditTarifaCodigo.Size = new System.Drawing.Size(78, 20);
            this.textEditTarifaCodigo.TabIndex = 1;
            // 
            // LabelCodigo
            // 
            this.LabelCodigo.Location = new System.Drawing.Point(65, 55);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new System.Drawing.Size(28, 13);
            this.LabelCodigo.TabIndex = 61;
            this.LabelCodigo.Text = "Código";
            // 
            // textEditNombre
            // 
            this.textEditNombre.Location = new System.Drawing.Point(183, 52);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Properties.ReadOnly = true;
            this.textEditNombre.Size = new System.Drawing.Size(538, 20);
            this.textEditNombre.TabIndex = 81;
            // 
            // codigosCtrlDireccion
            // 
            this.codigosCtrlDireccion.ClienteCodigoFiltro = null;
            this.codigosCtrlDireccion.CodigoRuta = 0;
            this.codigosCtrlDireccion.CompletarConCeros = null;
            this.codigosCtrlDireccion.EnMayuscula = false;
            this.codigosCtrlDireccion.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlDireccion.FormularioPadre = null;
            this.codigosCtrlDireccion.Location = new System.Drawing.Point(99, 140);
            this.codigosCtrlDireccion.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDireccion.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDireccion.Name = "codigosCtrlDireccion";
            this.codigosCtrlDireccion.Size = new System.Drawing.Size(365, 20);
            this.codigosCtrlDireccion.SociedadCodigoFiltro = null;
            this.codigosCtrlDireccion.SoloLectura = false;
            this.codigosCtrlDireccion.TabIndex = 82;
            this.codigosCtrlDireccion.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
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
            this.codigosCtrlKilometros.Location = new System.Drawing.Point(99, 166);
            this.codigosCtrlKilometros.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlKilometros.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlKilometros.Name = "codigosCtrlKilometros";
            this.codigosCtrlKilometros.Size = new System.Drawing.Size(365, 20);
            this.codigosCtrlKilometros.SociedadCodigoFiltro = null;
            this.codigosCtrlKilometros.SoloLectura = false;
            this.codigosCtrlKilometros.TabIndex = 83;
            this.codigosCtrlKilometros.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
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
            this.codigosCtrlTiempoEspera.Location = new System.Drawing.Point(99, 192);
            this.codigosCtrlTiempoEspera.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlTiempoEspera.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlTiempoEspera.Name = "codigosCtrlTiempoEspera";
            this.codigosCtrlTiempoEspera.Size = new System.Drawing.Size(365, 20);
            this.codigosCtrlTiempoEspera.SociedadCodigoFiltro = null;
            this.codigosCtrlTiempoEspera.SoloLectura = false;
            this.codigosCtrlTiempoEspera.TabIndex = 83;
            this.codigosCtrlTiempoEspera.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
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
            this.codigosCtrlExtraRadio.Location = new System.Drawing.Point(99, 218);
            this.codigosCtrlExtraRadio.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlExtraRadio.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlExtraRadio.Name = "codigosCtrlExtraRadio";
            this.codigosCtrlExtraRadio.Size = new System.Drawing.Size(365, 20);
            this.codigosCtrlExtraRadio.SociedadCodigoFiltro = null;
            this.codigosCtrlExtraRadio.SoloLectura = false;
            this.codigosCtrlExtraRadio.TabIndex = 83;
            this.codigosCtrlExtraRadio.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlExtraRadio.Valor = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(50, 143);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 13);
            this.labelControl3.TabIndex = 61;
            this.labelControl3.Text = "Direccion";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(44, 169);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(49, 13);
            this.labelControl4.TabIndex = 61;
            this.labelControl4.Text = "Kilómetros";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 196);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(85, 13);
            this.labelControl5.TabIndex = 61;
            this.labelControl5.Text = "TiempoEspera";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(37, 221);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(56, 13);
            this.labelControl6.TabIndex = 61;
            this.labelControl6.Text = "Extra radio";
            // 
            // labelControlElementos
            // 
            this.labelControlElementos.Location = new System.Drawing.Point(99, 121);
            this.labelControlElementos.Name = "labelControlElementos";
            this.labelControlElementos.Size = new System.Drawing.Size(121, 13);
            this.labelControlElementos.TabIndex = 61;
            this.labelControlElementos.Text = "Elementos de la tarifa";
            // 
            // codigosCtrlLLuvia
            // 
            this.codigosCtrlLLuvia.ClienteCodigoFiltro = null;
            this.codigosCtrlLLuvia.CodigoRuta = 0;
            this.codigosCtrlLLuvia.CompletarConCeros = null;
            this.codigosCtrlLLuvia.EnMayuscula = false;
            this.codigosCtrlLLuvia.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlLLuvia.FormularioPadre = null;
            this.codigosCtrlLLuvia.Location = new System.Drawing.Point(99, 244);
            this.codigosCtrlLLuvia.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlLLuvia.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlLLuvia.Name = "codigosCtrlLLuvia";
            this.codigosCtrlLLuvia.Size = new System.Drawing.Size(365, 20);
            this.codigosCtrlLLuvia.SociedadCodigoFiltro = null;
            this.codigosCtrlLLuvia.SoloLectura = false;
            this.codigosCtrlLLuvia.TabIndex = 89;
            this.codigosCtrlLLuvia.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlLLuvia.Valor = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(63, 248);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(30, 13);
            this.labelControl7.TabIndex = 88;
            this.labelControl7.Text = "LLuvia";
            // 
            // codigosCtrlExcesoPeso
            // 
            this.codigosCtrlExcesoPeso.ClienteCodigoFiltro = null;
            this.codigosCtrlExcesoPeso.CodigoRuta = 0;
            this.codigosCtrlExcesoPeso.CompletarConCeros = null;
            this.codigosCtrlExcesoPeso.EnMayuscula = false;
            this.codigosCtrlExcesoPeso.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlExcesoPeso.FormularioPadre = null;
            this.codigosCtrlExcesoPeso.Location = new System.Drawing.Point(99, 270);
            this.codigosCtrlExcesoPeso.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlExcesoPeso.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlExcesoPeso.Name = "codigosCtrlExcesoPeso";
            this.codigosCtrlExcesoPeso.Size = new System.Drawing.Size(365, 20);
            this.codigosCtrlExcesoPeso.SociedadCodigoFiltro = null;
            this.codigosCtrlExcesoPeso.SoloLectura = false;
            this.codigosCtrlExcesoPeso.TabIndex = 91;
            this.codigosCtrlExcesoPeso.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlExcesoPeso.Valor = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(33, 274);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 13);
            this.labelControl8.TabIndex = 90;
            this.labelControl8.Text = "ExcesoPeso";
            // 
            // codigosCtrlExcesoVolumen
            // 
            this.codigosCtrlExcesoVolumen.ClienteCodigoFiltro = null;
            this.codigosCtrlExcesoVolumen.CodigoRuta = 0;
            this.codigosCtrlExcesoVolumen.CompletarConCeros = null;
            this.codigosCtrlExcesoVolumen.EnMayuscula = false;
            this.codigosCtrlExcesoVolumen.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlExcesoVolumen.FormularioPadre = null;
            this.codigosCtrlExcesoVolumen.Location = new System.Drawing.Point(99, 296);
            this.codigosCtrlExcesoVolumen.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlExcesoVolumen.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlExcesoVolumen.Name = "codigosCtrlExcesoVolumen";
            this.codigosCtrlExcesoVolumen.Size = new System.Drawing.Size(365, 20);
            this.codigosCtrlExcesoVolumen.SociedadCodigoFiltro = null;
            this.codigosCtrlExcesoVolumen.SoloLectura = false;
            this.codigosCtrlExcesoVolumen.TabIndex = 93;
            this.codigosCtrlExcesoVolumen.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlExcesoVolumen.Valor = "";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(16, 300);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(77, 13);
            this.labelControl9.TabIndex = 92;
            this.labelControl9.Text = "ExcesoVolumen";
            // 
            // codigosCtrlMozo
            // 
            this.codigosCtrlMozo.ClienteCodigoFiltro = null;
            this.codigosCtrlMozo.CodigoRuta = 0;
            this.codigosCtrlMozo.CompletarConCeros = null;
            this.codigosCtrlMozo.EnMayuscula = false;
            this.codigosCtrlMozo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlMozo.FormularioPadre = null;
            this.codigosCtrlMozo.Location = new System.Drawing.Point(99, 322);
            this.codigosCtrlMozo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlMozo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlMozo.Name = "codigosCtrlMozo";
            this.codigosCtrlMozo.Size = new System.Drawing.Size(365, 20);
            this.codigosCtrlMozo.SociedadCodigoFiltro = null;
            this.codigosCtrlMozo.SoloLectura = false;
            this.codigosCtrlMozo.TabIndex = 95;
            this.codigosCtrlMozo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlMozo.Valor = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(68, 326);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(25, 13);
            this.labelControl10.TabIndex = 94;
            this.labelControl10.Text = "Mozo";
            // 
            // codigosCtrlSabado
            // 
            this.codigosCtrlSabado.ClienteCodigoFiltro = null;
            this.codigosCtrlSabado.CodigoRuta = 0;
            this.codigosCtrlSabado.CompletarConCeros = null;
            this.codigosCtrlSabado.EnMayuscula = false;
            this.codigosCtrlSabado.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlSabado.FormularioPadre = null;
            this.codigosCtrlSabado.Location = new System.Drawing.Point(99, 348);
            this.codigosCtrlSabado.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlSabado.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlSabado.Name = "codigosCtrlSabado";
            this.codigosCtrlSabado.Size = new System.Drawing.Size(365, 20);
            this.codigosCtrlSabado.SociedadCodigoFiltro = null;
            this.codigosCtrlSabado.SoloLectura = false;
            this.codigosCtrlSabado.TabIndex = 97;
            this.codigosCtrlSabado.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlSabado.Valor = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(57, 352);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 13);
            this.labelControl11.TabIndex = 96;
            this.labelControl11.Text = "Sabado";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSourceListado;
            this.gridControl1.Location = new System.Drawing.Point(488, 143);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(233, 222);
            this.gridControl1.TabIndex = 102;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSourceListado
            // 
            this.bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.VehiculoVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colNombre});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView1.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView1.OptionsMenu.ShowSplitItem = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 551;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 1097;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(488, 124);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(44, 13);
            this.labelControl12.TabIndex = 107;
            this.labelControl12.Text = "Vehículos";
            // 
            // simpleButtonCombinar
            // 
            this.simpleButtonCombinar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCombinar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.simpleButtonCombinar.Location = new System.Drawing.Point(648, 379);
            this.simpleButtonCombinar.Name = "simpleButtonCombinar";
            this.simpleButtonCombinar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCombinar.TabIndex = 108;
            this.simpleButtonCombinar.Text = "Combinar";
            this.simpleButtonCombinar.Click += new System.EventHandler(this.simpleButtonCombinar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(99, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(330, 19);
            this.labelControl2.TabIndex = 109;
            this.labelControl2.Text = "Combinar tarifa de mensajeros";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(57, 99);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 13);
            this.labelControl13.TabIndex = 110;
            this.labelControl13.Text = "Articulo";
            // 
            // codigosCtrlArticulo
            // 
            this.codigosCtrlArticulo.ClienteCodigoFiltro = null;
            this.codigosCtrlArticulo.CodigoRuta = 0;
            this.codigosCtrlArticulo.CompletarConCeros = null;
            this.codigosCtrlArticulo.EnMayuscula = false;
            this.codigosCtrlArticulo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlArticulo.FormularioPadre = null;
            this.codigosCtrlArticulo.Location = new System.Drawing.Point(99, 95);
            this.codigosCtrlArticulo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulo.Name = "codigosCtrlArticulo";
            this.codigosCtrlArticulo.Size = new System.Drawing.Size(365, 20);
            this.codigosCtrlArticulo.SociedadCodigoFiltro = null;
            this.codigosCtrlArticulo.SoloLectura = false;
            this.codigosCtrlArticulo.TabIndex = 83;
            this.codigosCtrlArticulo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosUrbanos;
            this.codigosCtrlArticulo.Valor = "";
            // 
            // TarifaMensajerosCombinarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 414);
            this.Controls.Add(this.codigosCtrlArticulo);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.simpleButtonCombinar);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.gridControl1);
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
            this.Controls.Add(this.labelControlElementos);
            this.Controls.Add(this.LabelCodigo);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TarifaMensajerosCombinarForm.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("TarifaMensajerosCombinarForm.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarifaMensajerosCombinarForm";
            this.Text = "Combinar tarifa";
            this.Load += new System.EventHandler(this.DptoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditTarifaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Beltatra.Commons.Dvx.TextEditCodigo textEditTarifaCodigo;
        private DevExpress.XtraEditors.LabelControl LabelCodigo;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlExtraRadio;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlTiempoEspera;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlKilometros;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlDireccion;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControlElementos;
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
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public System.Windows.Forms.BindingSource bindingSourceListado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCombinar;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlArticulo;
    }
}
