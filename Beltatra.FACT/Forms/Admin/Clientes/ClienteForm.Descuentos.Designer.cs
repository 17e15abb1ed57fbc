namespace Beltatra.FACT.Forms.Admin.Clientes
{
    using System.ComponentModel;

    public partial class ClienteForm : Beltatra.FACT.DvxBase.BaseForm
    {
        private void InitializeComponentPart4()
        {
            this.LabelTarifaCodigo.Size = new System.Drawing.Size(28, 13);
            this.LabelTarifaCodigo.TabIndex = 80;
            this.LabelTarifaCodigo.Text = "Tarifa*";
            // 
            // codigosCtrlTarifa
            // 
            this.codigosCtrlTarifa.ClienteCodigoFiltro = null;
            this.codigosCtrlTarifa.CodigoRuta = 0;
            this.codigosCtrlTarifa.CompletarConCeros = null;
            this.codigosCtrlTarifa.EnMayuscula = false;
            this.codigosCtrlTarifa.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Publicada;
            this.codigosCtrlTarifa.FormularioPadre = null;
            this.codigosCtrlTarifa.Location = new System.Drawing.Point(43, 24);
            this.codigosCtrlTarifa.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlTarifa.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlTarifa.Name = "codigosCtrlTarifa";
            this.codigosCtrlTarifa.Size = new System.Drawing.Size(245, 20);
            this.codigosCtrlTarifa.SociedadCodigoFiltro = null;
            this.codigosCtrlTarifa.SoloLectura = false;
            this.codigosCtrlTarifa.TabIndex = 84;
            this.codigosCtrlTarifa.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlTarifa.Valor = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(312, 27);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(103, 13);
            this.labelControl5.TabIndex = 91;
            this.labelControl5.Text = "Cargos adicionales:";
            // 
            // cargosAdicionalesCtrl1
            // 
            this.cargosAdicionalesCtrl1.Enabled = false;
            this.cargosAdicionalesCtrl1.Location = new System.Drawing.Point(25, 74);
            this.cargosAdicionalesCtrl1.Name = "cargosAdicionalesCtrl1";
            this.cargosAdicionalesCtrl1.Size = new System.Drawing.Size(644, 498);
            this.cargosAdicionalesCtrl1.SoloLectura = false;
            this.cargosAdicionalesCtrl1.TabIndex = 83;
            // 
            // xtraTabPageDescuentoFacturacion
            // 
            this.xtraTabPageDescuentoFacturacion.Controls.Add(this.DataGridDescuentosFacturacion);
            this.xtraTabPageDescuentoFacturacion.Name = "xtraTabPageDescuentoFacturacion";
            this.xtraTabPageDescuentoFacturacion.Size = new System.Drawing.Size(982, 591);
            this.xtraTabPageDescuentoFacturacion.Text = "Descuentos Zona";
            // 
            // DataGridDescuentosFacturacion
            // 
            this.DataGridDescuentosFacturacion.DataSource = this.bindingSourceDescuentoFacturacion;
            this.DataGridDescuentosFacturacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridDescuentosFacturacion.Location = new System.Drawing.Point(0, 0);
            this.DataGridDescuentosFacturacion.MainView = this.gridViewDescuFact;
            this.DataGridDescuentosFacturacion.Name = "DataGridDescuentosFacturacion";
            this.DataGridDescuentosFacturacion.Size = new System.Drawing.Size(982, 591);
            this.DataGridDescuentosFacturacion.TabIndex = 3;
            this.DataGridDescuentosFacturacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDescuFact});
            // 
            // bindingSourceDescuentoFacturacion
            // 
            this.bindingSourceDescuentoFacturacion.DataSource = typeof(Beltatra.FACT.VO.DescuentoFacturacionVO);
            // 
            // gridViewDescuFact
            // 
            this.gridViewDescuFact.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colClienteCodigo,
            this.colDesdeImporte,
            this.colPorcentaje,
            this.colCreado,
            this.colModificado,
            this.colActivo});
            this.gridViewDescuFact.GridControl = this.DataGridDescuentosFacturacion;
            this.gridViewDescuFact.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewDescuFact.Name = "gridViewDescuFact";
            this.gridViewDescuFact.OptionsBehavior.Editable = false;
            this.gridViewDescuFact.OptionsBehavior.ReadOnly = true;
            this.gridViewDescuFact.OptionsFind.AlwaysVisible = true;
            this.gridViewDescuFact.OptionsFind.FindNullPrompt = "Click para conmutar con el filtro...";
            this.gridViewDescuFact.OptionsSelection.MultiSelect = true;
            this.gridViewDescuFact.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDescuFact.OptionsView.ShowAutoFilterRow = true;
            this.gridViewDescuFact.OptionsView.ShowFooter = true;
            this.gridViewDescuFact.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewDescuFact_PopupMenuShowing);
            // 
            // colId1
            // 
            this.colId1.Caption = "ID";
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            this.colId1.Width = 41;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "Sociedad";
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            // 
            // colDesdeImporte
            // 
            this.colDesdeImporte.Caption = "Desde importe";
            this.colDesdeImporte.DisplayFormat.FormatString = "n2";
            this.colDesdeImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDesdeImporte.FieldName = "DesdeImporte";
            this.colDesdeImporte.Name = "colDesdeImporte";
            this.colDesdeImporte.Visible = true;
            this.colDesdeImporte.VisibleIndex = 0;
            this.colDesdeImporte.Width = 162;
            // 
            // colPorcentaje
            // 
            this.colPorcentaje.Caption = "Porcentaje";
            this.colPorcentaje.DisplayFormat.FormatString = "n2";
            this.colPorcentaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPorcentaje.FieldName = "Porcentaje";
            this.colPorcentaje.Name = "colPorcentaje";
            this.colPorcentaje.Visible = true;
            this.colPorcentaje.VisibleIndex = 1;
            this.colPorcentaje.Width = 162;
            // 
            // colCreado
            // 
            this.colCreado.Caption = "Creado";
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            this.colCreado.Visible = true;
            this.colCreado.VisibleIndex = 2;
            this.colCreado.Width = 162;
            // 
            // colModificado
            // 
            this.colModificado.Caption = "Modificado";
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            this.colModificado.Visible = true;
            this.colModificado.VisibleIndex = 3;
            this.colModificado.Width = 162;
            // 
            // colActivo
            // 
            this.colActivo.Caption = "Activo";
            this.colActivo.FieldName = "Activo";
            this.colActivo.Name = "colActivo";
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 4;
            this.colActivo.Width = 165;
            // 
            // xtraTabPageDescuentoArticuloZona
            // 
            this.xtraTabPageDescuentoArticuloZona.Controls.Add(this.DataGridDescuentosArticulosZonas);
            this.xtraTabPageDescuentoArticuloZona.Name = "xtraTabPageDescuentoArticuloZona";
            this.xtraTabPageDescuentoArticuloZona.Size = new System.Drawing.Size(982, 591);
            this.xtraTabPageDescuentoArticuloZona.Text = "Descuentos Artículo Zonas";
            // 
            // DataGridDescuentosArticulosZonas
            // 
            this.DataGridDescuentosArticulosZonas.DataSource = this.bindingSourceDescuentoArticuloZona;
            this.DataGridDescuentosArticulosZonas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridDescuentosArticulosZonas.Location = new System.Drawing.Point(0, 0);
            this.DataGridDescuentosArticulosZonas.MainView = this.gridViewDescuArtZon;
            this.DataGridDescuentosArticulosZonas.Name = "DataGridDescuentosArticulosZonas";
            this.DataGridDescuentosArticulosZonas.Size = new System.Drawing.Size(982, 591);
            this.DataGridDescuentosArticulosZonas.TabIndex = 3;
            this.DataGridDescuentosArticulosZonas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDescuArtZon});
            // 
            // bindingSourceDescuentoArticuloZona
            // 
            this.bindingSourceDescuentoArticuloZona.DataSource = typeof(Beltatra.FACT.VO.DescuentoArticuloZonaVO);
            // 
            // gridViewDescuArtZon
            // 
            this.gridViewDescuArtZon.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId2,
            this.colClienteCodigo2,
            this.colArticuloCodigo,
            this.colZonaOrigenCodigo,
            this.colZonaDestinoCodigo,
            this.colPorcentaje1,
            this.colCreado2,
            this.colModificado2,
            this.colActivo2});
            this.gridViewDescuArtZon.GridControl = this.DataGridDescuentosArticulosZonas;
            this.gridViewDescuArtZon.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewDescuArtZon.Name = "gridViewDescuArtZon";
            this.gridViewDescuArtZon.OptionsBehavior.Editable = false;
            this.gridViewDescuArtZon.OptionsBehavior.ReadOnly = true;
            this.gridViewDescuArtZon.OptionsFind.AlwaysVisible = true;
            this.gridViewDescuArtZon.OptionsFind.FindNullPrompt = "Click para conmutar con el filtro...";
            this.gridViewDescuArtZon.OptionsSelection.MultiSelect = true;
            this.gridViewDescuArtZon.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDescuArtZon.OptionsView.ShowAutoFilterRow = true;
            this.gridViewDescuArtZon.OptionsView.ShowFooter = true;
            this.gridViewDescuArtZon.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewDescuArtZon_PopupMenuShowing);
            // 
            // colId2
            // 
            this.colId2.Caption = "ID";
            this.colId2.FieldName = "Id";
            this.colId2.Name = "colId2";
            // 
            // colClienteCodigo2
            // 
            this.colClienteCodigo2.Caption = "Sociedad";
            this.colClienteCodigo2.FieldName = "ClienteCodigo";
            this.colClienteCodigo2.Name = "colClienteCodigo2";
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Artículo";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 0;
            // 
            // colZonaOrigenCodigo
            // 
            this.colZonaOrigenCodigo.Caption = "Origen";
            this.colZonaOrigenCodigo.FieldName = "ZonaOrigenCodigo";
            this.colZonaOrigenCodigo.Name = "colZonaOrigenCodigo";
            this.colZonaOrigenCodigo.ToolTip = "Operativa de origen";
            this.colZonaOrigenCodigo.Visible = true;
            this.colZonaOrigenCodigo.VisibleIndex = 1;
            // 
            // colZonaDestinoCodigo
            // 
            this.colZonaDestinoCodigo.Caption = "Destino";
            this.colZonaDestinoCodigo.FieldName = "ZonaDestinoCodigo";
            this.colZonaDestinoCodigo.Name = "colZonaDestinoCodigo";
            this.colZonaDestinoCodigo.ToolTip = "Operativa de destino";
            this.colZonaDestinoCodigo.Visible = true;
            this.colZonaDestinoCodigo.VisibleIndex = 2;
            // 
            // colPorcentaje1
            // 
            this.colPorcentaje1.Caption = "Porcentaje";
            this.colPorcentaje1.FieldName = "Porcentaje";
            this.colPorcentaje1.Name = "colPorcentaje1";
            this.colPorcentaje1.Visible = true;
            this.colPorcentaje1.VisibleIndex = 3;
            // 
            // colCreado2
            // 
            this.colCreado2.Caption = "Creado";
            this.colCreado2.FieldName = "Creado";
            this.colCreado2.Name = "colCreado2";
            this.colCreado2.Visible = true;
            this.colCreado2.VisibleIndex = 4;
            // 
            // colModificado2
            // 
            this.colModificado2.Caption = "Modificado";
            this.colModificado2.FieldName = "Modificado";
            this.colModificado2.Name = "colModificado2";
            this.colModificado2.Visible = true;
            this.colModificado2.VisibleIndex = 5;
            // 
            // colActivo2
            // 
            this.colActivo2.Caption = "Activo";
            this.colActivo2.FieldName = "Activo";
            this.colActivo2.Name = "colActivo2";
            this.colActivo2.Visible = true;
            this.colActivo2.VisibleIndex = 6;
            // 
            // xtraTabPageFenlarexles
            // 
            this.xtraTabPageFenlarexles.Controls.Add(this.splitContainerControl1);
            this.xtraTabPageFenlarexles.Name = "xtraTabPageFenlarexles";
            this.xtraTabPageFenlarexles.Size = new System.Drawing.Size(982, 591);
            this.xtraTabPageFenlarexles.Text = "Fenlarexles";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Location = new System.Drawing.Point(11, 14);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlFenlarexl);
            this.splitContainerControl1.Panel1.Controls.Add(this.codigosCtrlFenlarexl);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl6);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl7);
            this.splitContainerControl1.Panel2.Controls.Add(this.codigosCtrlJefeVentas);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlJefeVentas);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(960, 460);
            this.splitContainerControl1.SplitterPosition = 445;
            this.splitContainerControl1.TabIndex = 8;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControlFenlarexl
            // 
            this.gridControlFenlarexl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlFenlarexl.DataSource = this.bindingSourceFenlarexles;
            this.gridControlFenlarexl.Location = new System.Drawing.Point(3, 48);
            this.gridControlFenlarexl.MainView = this.gridViewFenlarexl;
            this.gridControlFenlarexl.MenuManager = this.barManager1;
            this.gridControlFenlarexl.Name = "gridControlFenlarexl";
            this.gridControlFenlarexl.Size = new System.Drawing.Size(438, 409);
            this.gridControlFenlarexl.TabIndex = 4;
            this.gridControlFenlarexl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFenlarexl});
            // 
            // bindingSourceFenlarexles
            // 
            this.bindingSourceFenlarexles.DataSource = typeof(Beltatra.FACT.VO.ClienteFenlarexlTarifaVO);
            // 
            // gridViewFenlarexl
            // 
            this.gridViewFenlarexl.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId3,
            this.colTarifaCodigo,
            this.colNombre2,
            this.colFechaInicio,
            this.colFechaFin,
            this.colCreado3,
            this.colModificado3,
            this.colActivo3,
            this.colObservaciones});
            this.gridViewFenlarexl.GridControl = this.gridControlFenlarexl;
            this.gridViewFenlarexl.Name = "gridViewFenlarexl";
            this.gridViewFenlarexl.OptionsBehavior.Editable = false;
            this.gridViewFenlarexl.OptionsBehavior.ReadOnly = true;
            this.gridViewFenlarexl.OptionsFind.AlwaysVisible = true;
            this.gridViewFenlarexl.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewFenlarexl.OptionsFind.FindNullPrompt = "Click para conmutar con el filtro...";
            this.gridViewFenlarexl.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewFenlarexl.OptionsView.ShowAutoFilterRow = true;
            this.gridViewFenlarexl.OptionsView.ShowFooter = true;
            // 
            // colId3
            // 
            this.colId3.FieldName = "Id";
            this.colId3.Name = "colId3";
            // 
            // colTarifaCodigo
            // 
            this.colTarifaCodigo.Caption = "Tarifa código";
            this.colTarifaCodigo.FieldName = "TarifaCodigo";
            this.colTarifaCodigo.Name = "colTarifaCodigo";
            this.colTarifaCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TarifaCodigo", "Total: {0}")});
            this.colTarifaCodigo.Visible = true;
            this.colTarifaCodigo.VisibleIndex = 0;
            // 
            // colNombre2
            // 
            this.colNombre2.Caption = "Nombre";
            this.colNombre2.FieldName = "Nombre";
            this.colNombre2.Name = "colNombre2";
            this.colNombre2.Visible = true;
            this.colNombre2.VisibleIndex = 1;
            // 
            // colFechaInicio
            // 
            this.colFechaInicio.FieldName = "FechaInicio";
            this.colFechaInicio.Name = "colFechaInicio";
            this.colFechaInicio.Visible = true;
            this.colFechaInicio.VisibleIndex = 2;
            // 
            // colFechaFin
            // 
            this.colFechaFin.FieldName = "FechaFin";
            this.colFechaFin.Name = "colFechaFin";
            this.colFechaFin.Visible = true;
            this.colFechaFin.VisibleIndex = 3;
            // 
            // colCreado3
            // 
            this.colCreado3.FieldName = "Creado";
            this.colCreado3.Name = "colCreado3";
            // 
            // colModificado3
            // 
            this.colModificado3.FieldName = "Modificado";
            this.colModificado3.Name = "colModificado3";
            // 
            // colActivo3
            // 
            this.colActivo3.FieldName = "Activo";
            this.colActivo3.Name = "colActivo3";
            // 
            // colObservaciones
            // 
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.Visible = true;
            this.colObservaciones.VisibleIndex = 4;
            // 
            // codigosCtrlFenlarexl
            // 
            this.codigosCtrlFenlarexl.ClienteCodigoFiltro = null;
            this.codigosCtrlFenlarexl.CodigoRuta = 0;
            this.codigosCtrlFenlarexl.CompletarConCeros = null;
            this.codigosCtrlFenlarexl.EnMayuscula = false;
            this.codigosCtrlFenlarexl.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Publicada;
            this.codigosCtrlFenlarexl.FormularioPadre = null;
            this.codigosCtrlFenlarexl.Location = new System.Drawing.Point(3, 22);
            this.codigosCtrlFenlarexl.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlFenlarexl.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlFenlarexl.Name = "codigosCtrlFenlarexl";
            this.codigosCtrlFenlarexl.Size = new System.Drawing.Size(438, 20);
            this.codigosCtrlFenlarexl.SociedadCodigoFiltro = null;
            this.codigosCtrlFenlarexl.SoloLectura = false;
            this.codigosCtrlFenlarexl.TabIndex = 0;
            this.codigosCtrlFenlarexl.TipoListado = Beltatra.FACT.Ctrls.CualEn.Personal;
            this.codigosCtrlFenlarexl.Valor = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(46, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Fenlarexl";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(6, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 13);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Jefe de ventas";
            // 
            // codigosCtrlJefeVentas
            // 
            this.codigosCtrlJefeVentas.ClienteCodigoFiltro = null;
            this.codigosCtrlJefeVentas.CodigoRuta = 0;
            this.codigosCtrlJefeVentas.CompletarConCeros = null;
            this.codigosCtrlJefeVentas.EnMayuscula = false;
            this.codigosCtrlJefeVentas.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Publicada;
            this.codigosCtrlJefeVentas.FormularioPadre = null;
            this.codigosCtrlJefeVentas.Location = new System.Drawing.Point(6, 22);
            this.codigosCtrlJefeVentas.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlJefeVentas.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlJefeVentas.Name = "codigosCtrlJefeVentas";
            this.codigosCtrlJefeVentas.Size = new System.Drawing.Size(424, 20);
            this.codigosCtrlJefeVentas.SociedadCodigoFiltro = null;
            this.codigosCtrlJefeVentas.SoloLectura = false;
            this.codigosCtrlJefeVentas.TabIndex = 3;
            this.codigosCtrlJefeVentas.TipoListado = Beltatra.FACT.Ctrls.CualEn.Personal;
            this.codigosCtrlJefeVentas.Valor = "";
            // 
            // gridControlJefeVentas
            // 
            this.gridControlJefeVentas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlJefeVentas.DataSource = this.bindingSourceJefeVentas;
            this.gridControlJefeVentas.Location = new System.Drawing.Point(6, 48);
            this.gridControlJefeVentas.MainView = this.gridViewJefeVenta;
            this.gridControlJefeVentas.MenuManager = this.barManager1;
            this.gridControlJefeVentas.Name = "gridControlJefeVentas";
            this.gridControlJefeVentas.Size = new System.Drawing.Size(494, 409);
            this.gridControlJefeVentas.TabIndex = 5;
            this.gridControlJefeVentas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewJefeVenta});
            // 
            // bindingSourceJefeVentas
            // 
            this.bindingSourceJefeVentas.DataSource = typeof(Beltatra.FACT.VO.ClienteFenlarexlTarifaVO);
            // 
            // gridViewJefeVenta
            // 
            this.gridViewJefeVenta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId4,
            this.colTarifaCodigo1,
            this.colNombre1,
            this.colFechaInicio1,
            this.colFechaFin1,
            this.colCreado4,
            this.colModificado4,
            this.colActivo4,
            this.colObservaciones1});
            this.gridViewJefeVenta.GridControl = this.gridControlJefeVentas;
            this.gridViewJefeVenta.Name = "gridViewJefeVenta";
            this.gridViewJefeVenta.OptionsBehavior.Editable = false;
            this.gridViewJefeVenta.OptionsBehavior.ReadOnly = true;
            this.gridViewJefeVenta.OptionsFind.AlwaysVisible = true;
            this.gridViewJefeVenta.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewJefeVenta.OptionsFind.FindNullPrompt = "Click para conmutar con el filtro...";
            this.gridViewJefeVenta.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewJefeVenta.OptionsView.ShowAutoFilterRow = true;
            this.gridViewJefeVenta.OptionsView.ShowFooter = true;
            // 
            // colId4
            // 
            this.colId4.FieldName = "Id";
            this.colId4.Name = "colId4";
            // 
            // colTarifaCodigo1
            // 
            this.colTarifaCodigo1.Caption = "Tarifa código";
            this.colTarifaCodigo1.FieldName = "TarifaCodigo";
            this.colTarifaCodigo1.Name = "colTarifaCodigo1";
            this.colTarifaCodigo1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TarifaCodigo", "Total: {0}")});
            this.colTarifaCodigo1.Visible = true;
            this.colTarifaCodigo1.VisibleIndex = 0;
            // 
            // colNombre1
            // 
            this.colNombre1.Caption = "Nombre";
            this.colNombre1.FieldName = "Nombre";
            this.colNombre1.Name = "colNombre1";
            this.colNombre1.Visible = true;
            this.colNombre1.VisibleIndex = 1;
            // 
            // colFechaInicio1
            // 
            this.colFechaInicio1.FieldName = "FechaInicio";
            this.colFechaInicio1.Name = "colFechaInicio1";
            this.colFechaInicio1.Visible = true;
            this.colFechaInicio1.VisibleIndex = 2;
            // 
            // colFechaFin1
            // 
            this.colFechaFin1.FieldName = "FechaFin";
            this.colFechaFin1.Name = "colFechaFin1";
            this.colFechaFin1.Visible = true;
            this.colFechaFin1.VisibleIndex = 3;
            // 
            // colCreado4
            // 
            this.colCreado4.FieldName = "Creado";
            this.colCreado4.Name = "colCreado4";
            // 
            // colModificado4
            // 
            this.colModificado4.FieldName = "Modificado";
            this.colModificado4.Name = "colModificado4";
            // 
            // colActivo4
            // 
            this.colActivo4.FieldName = "Activo";
            this.colActivo4.Name = "colActivo4";
            // 
            // colObservaciones1
            // 
            this.colObservaciones1.FieldName = "Observaciones";
            this.colObservaciones1.Name = "colObservaciones1";
            this.colObservaciones1.Visible = true;
            this.colObservaciones1.VisibleIndex = 4;
            // 
            // xtraTabPageOperativa
            // 
            this.xtraTabPageOperativa.Controls.Add(this.richEditControlTextoOperativa);
            this.xtraTabPageOperativa.Name = "xtraTabPageOperativa";
            this.xtraTabPageOperativa.Size = new System.Drawing.Size(982, 591);
            this.xtraTabPageOperativa.Text = "Observ. operativa";
            // 
            // richEditControlTextoOperativa
            // 
            this.richEditControlTextoOperativa.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlTextoOperativa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlTextoOperativa.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Document;
            this.richEditControlTextoOperativa.Location = new System.Drawing.Point(0, 0);
            this.richEditControlTextoOperativa.MenuManager = this.barManager1;
            this.richEditControlTextoOperativa.Name = "richEditControlTextoOperativa";
            this.richEditControlTextoOperativa.Size = new System.Drawing.Size(982, 591);
            this.richEditControlTextoOperativa.TabIndex = 4;
            this.richEditControlTextoOperativa.Text = "richEditControl7";
            // 
            // xtraTabPageOtros
            // 
            this.xtraTabPageOtros.Controls.Add(this.groupControl9);
            this.xtraTabPageOtros.Controls.Add(this.groupControl4);
            this.xtraTabPageOtros.Controls.Add(this.groupControlIris);
            this.xtraTabPageOtros.Name = "xtraTabPageOtros";
            this.xtraTabPageOtros.Size = new System.Drawing.Size(982, 591);
            this.xtraTabPageOtros.Text = "Varios";
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.labelControl34);
            this.groupControl9.Controls.Add(this.textEditFirmaContratoUsuario);
            this.groupControl9.Controls.Add(this.textEditFirmaContratoIP);
            this.groupControl9.Controls.Add(this.labelControl33);
            this.groupControl9.Controls.Add(this.textEditFirmaContratoFecha);
            this.groupControl9.Controls.Add(this.labelControl32);
            this.groupControl9.Controls.Add(this.labelControl31);
            this.groupControl9.Controls.Add(this.textEditFirmaContratoVersion);
            this.groupControl9.Location = new System.Drawing.Point(577, 13);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(394, 158);
            this.groupControl9.TabIndex = 95;
            this.groupControl9.Text = "Contrato";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(18, 127);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(133, 13);
            this.labelControl34.TabIndex = 91;
            this.labelControl34.Text = "Firma: Usuario cliente web";
            // 
            // textEditFirmaContratoUsuario
            // 
            this.textEditFirmaContratoUsuario.Enabled = false;
            this.textEditFirmaContratoUsuario.Location = new System.Drawing.Point(157, 124);
            this.textEditFirmaContratoUsuario.Name = "textEditFirmaContratoUsuario";
            this.textEditFirmaContratoUsuario.Properties.MaxLength = 25;
            this.textEditFirmaContratoUsuario.Properties.ReadOnly = true;
            this.textEditFirmaContratoUsuario.Size = new System.Drawing.Size(220, 20);
            this.textEditFirmaContratoUsuario.TabIndex = 90;
            // 
            // textEditFirmaContratoIP
            // 
            this.textEditFirmaContratoIP.Enabled = false;
            this.textEditFirmaContratoIP.Location = new System.Drawing.Point(135, 97);
            this.textEditFirmaContratoIP.Name = "textEditFirmaContratoIP";
            this.textEditFirmaContratoIP.Properties.MaxLength = 25;
            this.textEditFirmaContratoIP.Properties.ReadOnly = true;
            this.textEditFirmaContratoIP.Size = new System.Drawing.Size(242, 20);
            this.textEditFirmaContratoIP.TabIndex = 89;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(27, 100);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(102, 13);
            this.labelControl33.TabIndex = 88;
            this.labelControl33.Text = "Firma: IP cliente web";
            // 
            // textEditFirmaContratoFecha
            // 
            this.textEditFirmaContratoFecha.Enabled = false;
            this.textEditFirmaContratoFecha.Location = new System.Drawing.Point(135, 71);
            this.textEditFirmaContratoFecha.Name = "textEditFirmaContratoFecha";
            this.textEditFirmaContratoFecha.Properties.MaxLength = 25;
            this.textEditFirmaContratoFecha.Properties.ReadOnly = true;
            this.textEditFirmaContratoFecha.Size = new System.Drawing.Size(242, 20);
            this.textEditFirmaContratoFecha.TabIndex = 87;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(20, 76);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(109, 13);
            this.labelControl32.TabIndex = 86;
            this.labelControl32.Text = "Firma: Fecha cliente web";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(20, 26);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(100, 13);
            this.labelControl31.TabIndex = 85;
            this.labelControl31.Text = "Firma: Versión tarifa";
            // 
            // textEditFirmaContratoVersion
            // 
            this.textEditFirmaContratoVersion.Enabled = false;
            this.textEditFirmaContratoVersion.Location = new System.Drawing.Point(20, 45);
            this.textEditFirmaContratoVersion.Name = "textEditFirmaContratoVersion";
            this.textEditFirmaContratoVersion.Properties.MaxLength = 25;
            this.textEditFirmaContratoVersion.Properties.ReadOnly = true;
            this.textEditFirmaContratoVersion.Size = new System.Drawing.Size(357, 20);
            this.textEditFirmaContratoVersion.TabIndex = 84;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.groupControl7);
            this.groupControl4.Controls.Add(this.groupControl6);
            this.groupControl4.Controls.Add(this.groupControl5);
            this.groupControl4.Location = new System.Drawing.Point(11, 270);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(960, 213);
            this.groupControl4.TabIndex = 94;
            this.groupControl4.Text = "DESTINATARIO DE LA FACTURA-E (Opcional) - Órgano gestor - Unidad tramitadora - Ofi" +
    "cinas Contables";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.labelControl27);
            this.groupControl7.Controls.Add(this.textEditFacturaENomUniTra);
            this.groupControl7.Controls.Add(this.labelControl28);
            this.groupControl7.Controls.Add(this.textEditFacturaECodUniTra);
            this.groupControl7.Location = new System.Drawing.Point(24, 145);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(919, 51);
            this.groupControl7.TabIndex = 90;
            this.groupControl7.Text = "Unidad tramitadora";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(27, 26);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(33, 13);
            this.labelControl27.TabIndex = 85;
            this.labelControl27.Text = "Código";
            // 
            // textEditFacturaENomUniTra
            // 
            this.textEditFacturaENomUniTra.Location = new System.Drawing.Point(264, 23);
            this.textEditFacturaENomUniTra.Name = "textEditFacturaENomUniTra";
            this.textEditFacturaENomUniTra.Properties.MaxLength = 40;
            this.textEditFacturaENomUniTra.Size = new System.Drawing.Size(640, 20);
            this.textEditFacturaENomUniTra.TabIndex = 86;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(221, 26);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(37, 13);
            this.labelControl28.TabIndex = 87;
            this.labelControl28.Text = "Nombre";
            // 
            // textEditFacturaECodUniTra
            // 
            this.textEditFacturaECodUniTra.Location = new System.Drawing.Point(66, 23);
            this.textEditFacturaECodUniTra.Name = "textEditFacturaECodUniTra";
            this.textEditFacturaECodUniTra.Properties.MaxLength = 10;
            this.textEditFacturaECodUniTra.Size = new System.Drawing.Size(119, 20);
            this.textEditFacturaECodUniTra.TabIndex = 84;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.labelControl25);
            this.groupControl6.Controls.Add(this.textEditFacturaENomOrgGest);
            this.groupControl6.Controls.Add(this.labelControl26);
            this.groupControl6.Controls.Add(this.textEditFacturaECodOrgGest);
            this.groupControl6.Location = new System.Drawing.Point(24, 88);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(919, 51);
            this.groupControl6.TabIndex = 89;
            this.groupControl6.Text = "Órgano gestor";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(27, 26);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(33, 13);
            this.labelControl25.TabIndex = 85;
            this.labelControl25.Text = "Código";
            // 
            // textEditFacturaENomOrgGest
            // 
            this.textEditFacturaENomOrgGest.Location = new System.Drawing.Point(264, 23);
            this.textEditFacturaENomOrgGest.Name = "textEditFacturaENomOrgGest";
            this.textEditFacturaENomOrgGest.Properties.MaxLength = 40;
            this.textEditFacturaENomOrgGest.Size = new System.Drawing.Size(640, 20);
            this.textEditFacturaENomOrgGest.TabIndex = 86;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(221, 26);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(37, 13);
            this.labelControl26.TabIndex = 87;
            this.labelControl26.Text = "Nombre";
            // 
            // textEditFacturaECodOrgGest
            // 
            this.textEditFacturaECodOrgGest.Location = new System.Drawing.Point(66, 23);
            this.textEditFacturaECodOrgGest.Name = "textEditFacturaECodOrgGest";
            this.textEditFacturaECodOrgGest.Properties.MaxLength = 10;
            this.textEditFacturaECodOrgGest.Size = new System.Drawing.Size(119, 20);
            this.textEditFacturaECodOrgGest.TabIndex = 84;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.labelControl23);
            this.groupControl5.Controls.Add(this.textEditFacturaENomOfiCont);
            this.groupControl5.Controls.Add(this.labelControl24);
            this.groupControl5.Controls.Add(this.textEditFacturaECodOfiCont);
            this.groupControl5.Location = new System.Drawing.Point(24, 31);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(919, 51);
            this.groupControl5.TabIndex = 88;
            this.groupControl5.Text = "Oficinas contables";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(27, 26);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(33, 13);
            this.labelControl23.TabIndex = 85;
            this.labelControl23.Text = "Código";
            // 
            // textEditFacturaENomOfiCont
            // 
            this.textEditFacturaENomOfiCont.Location = new System.Drawing.Point(264, 23);
            this.textEditFacturaENomOfiCont.Name = "textEditFacturaENomOfiCont";
            this.textEditFacturaENomOfiCont.Properties.MaxLength = 40;
            this.textEditFacturaENomOfiCont.Size = new System.Drawing.Size(640, 20);
            this.textEditFacturaENomOfiCont.TabIndex = 86;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(221, 26);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(37, 13);
            this.labelControl24.TabIndex = 87;
            this.labelControl24.Text = "Nombre";
            // 
            // textEditFacturaECodOfiCont
            // 
            this.textEditFacturaECodOfiCont.Location = new System.Drawing.Point(66, 23);
            this.textEditFacturaECodOfiCont.Name = "textEditFacturaECodOfiCont";
            this.textEditFacturaECodOfiCont.Properties.MaxLength = 10;
            this.textEditFacturaECodOfiCont.Size = new System.Drawing.Size(119, 20);
            this.textEditFacturaECodOfiCont.TabIndex = 84;
            // 
            // groupControlIris
            // 
            this.groupControlIris.Controls.Add(this.groupControl1);
            this.groupControlIris.Controls.Add(this.checkEditIrisActivacionCompleta);
            this.groupControlIris.Controls.Add(this.checkEditIrisBloquearAcceso);
            this.groupControlIris.Controls.Add(this.LabelIdentificacionFiscal);
            this.groupControlIris.Controls.Add(this.textEditIrisUsuario);
            this.groupControlIris.Controls.Add(this.labelControl20);
            this.groupControlIris.Controls.Add(this.textEditIrisClave);
            this.groupControlIris.Location = new System.Drawing.Point(11, 13);
            this.groupControlIris.Name = "groupControlIris";
            this.groupControlIris.Size = new System.Drawing.Size(394, 242);
            this.groupControlIris.TabIndex = 93;
            this.groupControlIris.Text = "Credenciales para proveedor u operativas externas";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkEditIrisAutorizaReembolso);
            this.groupControl1.Controls.Add(this.checkEditIrisAutorizaPagoFinDeMes);
            this.groupControl1.Controls.Add(this.checkEditIrisAutorizaPaypal);
            this.groupControl1.Controls.Add(this.checkEditIrisAutorizaRedys);
            this.groupControl1.Location = new System.Drawing.Point(15, 90);
        }
    }
}
