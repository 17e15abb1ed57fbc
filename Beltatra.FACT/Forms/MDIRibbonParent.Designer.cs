namespace Beltatra.FACT.Forms {
    partial class MDIRibbonParent {
        private void InitializeComponentPart4() {
            this.barButtonItemCrmEmpresas.Caption = "Empresas CRM";
            this.barButtonItemCrmEmpresas.Id = 175;
            this.barButtonItemCrmEmpresas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CRM_Empresas32;
            this.barButtonItemCrmEmpresas.Name = "barButtonItemCrmEmpresas";
            this.barButtonItemCrmEmpresas.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemCrmEmpresas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCrmEmpresas_ItemClick);
            // 
            // barButtonItemDistribucion
            // 
            this.barButtonItemDistribucion.Caption = "Distribucion";
            this.barButtonItemDistribucion.Id = 176;
            this.barButtonItemDistribucion.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Distribucion32;
            this.barButtonItemDistribucion.Name = "barButtonItemDistribucion";
            this.barButtonItemDistribucion.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemDistribucion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDistribucion_ItemClick);
            // 
            // barButtonItemTiposIncidenciasUrbanos
            // 
            this.barButtonItemTiposIncidenciasUrbanos.Caption = "Tipos de incidencias";
            this.barButtonItemTiposIncidenciasUrbanos.Id = 183;
            this.barButtonItemTiposIncidenciasUrbanos.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.TiposIncidencias32;
            this.barButtonItemTiposIncidenciasUrbanos.Name = "barButtonItemTiposIncidenciasUrbanos";
            this.barButtonItemTiposIncidenciasUrbanos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemTiposIncidenciasUrbanos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUrbanoIncidenciasTipos_ItemClick);
            // 
            // barButtonItemImpresionConPuntoControl
            // 
            this.barButtonItemImpresionConPuntoControl.Caption = "Impresion etiquetas / Pto.Control";
            this.barButtonItemImpresionConPuntoControl.Id = 184;
            this.barButtonItemImpresionConPuntoControl.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ImpresionPuntoControl32;
            this.barButtonItemImpresionConPuntoControl.Name = "barButtonItemImpresionConPuntoControl";
            this.barButtonItemImpresionConPuntoControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemImpresionConPuntoControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImpresionConPuntoControl_ItemClick);
            // 
            // barButtonItemAccesoDeDispositivosUrbanos
            // 
            this.barButtonItemAccesoDeDispositivosUrbanos.Caption = "Acceso de dispositivos";
            this.barButtonItemAccesoDeDispositivosUrbanos.Id = 185;
            this.barButtonItemAccesoDeDispositivosUrbanos.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AccesoDispositivos32;
            this.barButtonItemAccesoDeDispositivosUrbanos.Name = "barButtonItemAccesoDeDispositivosUrbanos";
            this.barButtonItemAccesoDeDispositivosUrbanos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemAccesoDeDispositivosUrbanos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDispositivosAccesos_ItemClick);
            // 
            // barButtonItemTarifasDeFenlarexles
            // 
            this.barButtonItemTarifasDeFenlarexles.Caption = "Tarifas de fenlarexles";
            this.barButtonItemTarifasDeFenlarexles.Enabled = false;
            this.barButtonItemTarifasDeFenlarexles.Id = 186;
            this.barButtonItemTarifasDeFenlarexles.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico32;
            this.barButtonItemTarifasDeFenlarexles.Name = "barButtonItemTarifasDeFenlarexles";
            this.barButtonItemTarifasDeFenlarexles.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemTarifasDeFenlarexles.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemTarifasDeFenlarexles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifasDeFenlarexles_ItemClick);
            // 
            // barButtonItemTarifasDeMensajeros
            // 
            this.barButtonItemTarifasDeMensajeros.Caption = "Tarifas de mensajeros";
            this.barButtonItemTarifasDeMensajeros.Id = 187;
            this.barButtonItemTarifasDeMensajeros.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.TarifasMensajeros32;
            this.barButtonItemTarifasDeMensajeros.Name = "barButtonItemTarifasDeMensajeros";
            this.barButtonItemTarifasDeMensajeros.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemTarifasDeMensajeros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifasDeMensajeros_ItemClick);
            // 
            // barButtonItemCambiarPesos
            // 
            this.barButtonItemCambiarPesos.Caption = "Cambiar pesos";
            this.barButtonItemCambiarPesos.Id = 188;
            this.barButtonItemCambiarPesos.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CambiarKilos16;
            this.barButtonItemCambiarPesos.ImageOptions.LargeImage = global::Beltatra.FACT.Properties.Resources.CambiarKilos32;
            this.barButtonItemCambiarPesos.Name = "barButtonItemCambiarPesos";
            this.barButtonItemCambiarPesos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPesoCambiar_ItemClick);
            // 
            // barButtonItemAlbaranesDePersonal
            // 
            this.barButtonItemAlbaranesDePersonal.Caption = "Albaranes de personal";
            this.barButtonItemAlbaranesDePersonal.Id = 189;
            this.barButtonItemAlbaranesDePersonal.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ConsultaAlbaranesPersonal32;
            this.barButtonItemAlbaranesDePersonal.Name = "barButtonItemAlbaranesDePersonal";
            this.barButtonItemAlbaranesDePersonal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemAlbaranesDePersonal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPersonalFacturacionConsultar_ItemClick);
            // 
            // barButtonItemFacturacionDePersonal
            // 
            this.barButtonItemFacturacionDePersonal.Caption = "Facturación de personal";
            this.barButtonItemFacturacionDePersonal.Id = 191;
            this.barButtonItemFacturacionDePersonal.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ConsultarFacturacionPersonal32;
            this.barButtonItemFacturacionDePersonal.Name = "barButtonItemFacturacionDePersonal";
            this.barButtonItemFacturacionDePersonal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemFacturacionDePersonal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPersonalConsultarFacturacion_ItemClick);
            // 
            // barButtonItemImportarTemperaturas
            // 
            this.barButtonItemImportarTemperaturas.Caption = "Importación de temperaturas";
            this.barButtonItemImportarTemperaturas.Id = 193;
            this.barButtonItemImportarTemperaturas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ImportarTemperaturas32;
            this.barButtonItemImportarTemperaturas.Name = "barButtonItemImportarTemperaturas";
            this.barButtonItemImportarTemperaturas.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemImportarTemperaturas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportarTemperaturas_ItemClick);
            // 
            // barButtonItemRegistroTemperaturas
            // 
            this.barButtonItemRegistroTemperaturas.Caption = "Registro de temperaturas";
            this.barButtonItemRegistroTemperaturas.Id = 194;
            this.barButtonItemRegistroTemperaturas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.RegistroTemperaturas32;
            this.barButtonItemRegistroTemperaturas.ImageOptions.LargeImage = global::Beltatra.FACT.Properties.Resources.RegistroTemperaturas32;
            this.barButtonItemRegistroTemperaturas.Name = "barButtonItemRegistroTemperaturas";
            this.barButtonItemRegistroTemperaturas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRegistroTemperaturas_ItemClick);
            // 
            // barButtonItemReglasMensajeros
            // 
            this.barButtonItemReglasMensajeros.Caption = "Reglas de mensajeros";
            this.barButtonItemReglasMensajeros.Id = 195;
            this.barButtonItemReglasMensajeros.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ReglasMensajeros32;
            this.barButtonItemReglasMensajeros.Name = "barButtonItemReglasMensajeros";
            this.barButtonItemReglasMensajeros.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemReglasMensajeros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReglasMensajeros_ItemClick);
            // 
            // btnVentasTarifaUrbanoGenerar
            // 
            this.btnVentasTarifaUrbanoGenerar.Caption = "Generar Tarifa Oferta Urbana";
            this.btnVentasTarifaUrbanoGenerar.Enabled = false;
            this.btnVentasTarifaUrbanoGenerar.Id = 206;
            this.btnVentasTarifaUrbanoGenerar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.GenerarOferta32;
            this.btnVentasTarifaUrbanoGenerar.Name = "btnVentasTarifaUrbanoGenerar";
            this.btnVentasTarifaUrbanoGenerar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnVentasTarifaUrbanoGenerar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnVentasTarifaUrbanoGenerar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVentasTarifaUrbanoGenerar_ItemClick);
            // 
            // barButtonItemAnticiposDePersonal
            // 
            this.barButtonItemAnticiposDePersonal.Caption = "Anticipos de personal";
            this.barButtonItemAnticiposDePersonal.Enabled = false;
            this.barButtonItemAnticiposDePersonal.Id = 192;
            this.barButtonItemAnticiposDePersonal.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico32;
            this.barButtonItemAnticiposDePersonal.Name = "barButtonItemAnticiposDePersonal";
            this.barButtonItemAnticiposDePersonal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemAnticiposDePersonal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemAnticiposDePersonal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPersonalAnticipos_ItemClick);
            // 
            // barButtonItemDistancias
            // 
            this.barButtonItemDistancias.Caption = "Distancias para centros mensajeros";
            this.barButtonItemDistancias.Id = 208;
            this.barButtonItemDistancias.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Distancias32;
            this.barButtonItemDistancias.Name = "barButtonItemDistancias";
            this.barButtonItemDistancias.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemDistancias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDistancias_ItemClick);
            // 
            // barButtonItemArticulosUrbanosAutomatico
            // 
            this.barButtonItemArticulosUrbanosAutomatico.Caption = "Artículos de servicios urbanos - Configurar automático";
            this.barButtonItemArticulosUrbanosAutomatico.Id = 209;
            this.barButtonItemArticulosUrbanosAutomatico.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico32;
            this.barButtonItemArticulosUrbanosAutomatico.Name = "barButtonItemArticulosUrbanosAutomatico";
            this.barButtonItemArticulosUrbanosAutomatico.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemArticulosUrbanosAutomatico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArticulosUrbanosAutomatico_ItemClick);
            // 
            // barButtonItemFamiliasArticulos
            // 
            this.barButtonItemFamiliasArticulos.Caption = "Familias de artículos";
            this.barButtonItemFamiliasArticulos.Id = 210;
            this.barButtonItemFamiliasArticulos.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico32;
            this.barButtonItemFamiliasArticulos.Name = "barButtonItemFamiliasArticulos";
            this.barButtonItemFamiliasArticulos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemFamiliasArticulos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFamiliasArticulos_ItemClick);
            // 
            // barButtonItemImpuestosPorZonas
            // 
            this.barButtonItemImpuestosPorZonas.Caption = "Impuestos por zonas";
            this.barButtonItemImpuestosPorZonas.Id = 211;
            this.barButtonItemImpuestosPorZonas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico32;
            this.barButtonItemImpuestosPorZonas.Name = "barButtonItemImpuestosPorZonas";
            this.barButtonItemImpuestosPorZonas.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemImpuestosPorZonas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImpuestosPorZonas_ItemClick);
            // 
            // ribbonPageLLamadas
            // 
            this.ribbonPageLLamadas.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupLLamadas,
            this.ribbonPageGroupTrafico,
            this.ribbonPageGroupGoogle,
            this.ribbonPageGroupInformacion,
            this.ribbonPageGroupTemperaturas,
            this.ribbonPageGroupDistribucion});
            this.ribbonPageLLamadas.Name = "ribbonPageLLamadas";
            this.ribbonPageLLamadas.Text = "Servicios";
            // 
            // ribbonPageGroupLLamadas
            // 
            this.ribbonPageGroupLLamadas.ItemLinks.Add(this.barButtonItemConsultarServicios);
            this.ribbonPageGroupLLamadas.ItemLinks.Add(this.barButtonItemRecepcionDeServicio);
            this.ribbonPageGroupLLamadas.ItemLinks.Add(this.barButtonItemJefeDeTrafico);
            this.ribbonPageGroupLLamadas.ItemLinks.Add(this.barButtonItemValorarUrbanos);
            this.ribbonPageGroupLLamadas.ItemLinks.Add(this.barButtonItemServiciosCliente);
            this.ribbonPageGroupLLamadas.ItemLinks.Add(this.barButtonItemServicioFijosUrbanos);
            this.ribbonPageGroupLLamadas.ItemLinks.Add(this.barButtonItemTiposIncidenciasUrbanos);
            this.ribbonPageGroupLLamadas.ItemLinks.Add(this.barButtonItemAccesoDeDispositivosUrbanos);
            this.ribbonPageGroupLLamadas.Name = "ribbonPageGroupLLamadas";
            this.ribbonPageGroupLLamadas.Text = "Servicios";
            // 
            // ribbonPageGroupTrafico
            // 
            this.ribbonPageGroupTrafico.ItemLinks.Add(this.barButtonItemControlLecturas);
            this.ribbonPageGroupTrafico.ItemLinks.Add(this.barButtonItemPuntoControl);
            this.ribbonPageGroupTrafico.ItemLinks.Add(this.barButtonItemEtiquetadoCodigoBarras);
            this.ribbonPageGroupTrafico.ItemLinks.Add(this.barButtonItemEtiquetadoReferencia);
            this.ribbonPageGroupTrafico.ItemLinks.Add(this.barButtonItemCambiarArticulo);
            this.ribbonPageGroupTrafico.ItemLinks.Add(this.barButtonItemCambiarPesos);
            this.ribbonPageGroupTrafico.ItemLinks.Add(this.barButtonItemImpresionConPuntoControl);
            this.ribbonPageGroupTrafico.Name = "ribbonPageGroupTrafico";
            this.ribbonPageGroupTrafico.Text = "Expedición";
            // 
            // ribbonPageGroupGoogle
            // 
            this.ribbonPageGroupGoogle.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.GoogleMapsDirecciones32;
            this.ribbonPageGroupGoogle.ItemLinks.Add(this.barButtonItemDireccionesGoogleMaps);
            this.ribbonPageGroupGoogle.Name = "ribbonPageGroupGoogle";
            this.ribbonPageGroupGoogle.Text = "Google";
            this.ribbonPageGroupGoogle.Visible = false;
            // 
            // ribbonPageGroupInformacion
            // 
            this.ribbonPageGroupInformacion.ItemLinks.Add(this.barButtonItemInformacionTransmisionServicios);
            this.ribbonPageGroupInformacion.Name = "ribbonPageGroupInformacion";
            this.ribbonPageGroupInformacion.Text = "Informes";
            // 
            // ribbonPageGroupTemperaturas
            // 
            this.ribbonPageGroupTemperaturas.ItemLinks.Add(this.barButtonItemImportarTemperaturas);
            this.ribbonPageGroupTemperaturas.ItemLinks.Add(this.barButtonItemRegistroTemperaturas);
            this.ribbonPageGroupTemperaturas.Name = "ribbonPageGroupTemperaturas";
            this.ribbonPageGroupTemperaturas.Text = "Temperaturas";
            // 
            // ribbonPageGroupDistribucion
            // 
            this.ribbonPageGroupDistribucion.ItemLinks.Add(this.barButtonItemReglasMensajeros);
            this.ribbonPageGroupDistribucion.ItemLinks.Add(this.barButtonItemDistribucion);
            this.ribbonPageGroupDistribucion.Name = "ribbonPageGroupDistribucion";
            this.ribbonPageGroupDistribucion.Text = "Distribucion";
            // 
            // ribbonPageAlbaranes
            // 
            this.ribbonPageAlbaranes.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupAlbaranes,
            this.ribbonPageGroupImportaciones,
            this.ribbonPageGroupEquivalencias,
            this.ribbonPageGroupExportaciones,
            this.ribbonPageGroupRecogidas,
            this.ribbonPageGroupRegals});
            this.ribbonPageAlbaranes.Name = "ribbonPageAlbaranes";
            this.ribbonPageAlbaranes.Text = "Envíos";
            // 
            // ribbonPageGroupAlbaranes
            // 
            this.ribbonPageGroupAlbaranes.ItemLinks.Add(this.barButtonItemConsultaAlbaranes);
            this.ribbonPageGroupAlbaranes.ItemLinks.Add(this.barButtonItemAlbaranEnvioNuevo);
            this.ribbonPageGroupAlbaranes.ItemLinks.Add(this.barButtonItemAlbaranUrbanoNuevo);
            this.ribbonPageGroupAlbaranes.ItemLinks.Add(this.btnAlbaranesValoraracionAlbaranes);
            this.ribbonPageGroupAlbaranes.ItemLinks.Add(this.barButtonItemPresupuesto);
            this.ribbonPageGroupAlbaranes.ItemLinks.Add(this.barButtonItemCalculadoraPesoYVolumen);
            this.ribbonPageGroupAlbaranes.ItemLinks.Add(this.barButtonItemImpresionMasivaEnvios);
            this.ribbonPageGroupAlbaranes.ItemLinks.Add(this.barButtonItemMenuImportacion);
            this.ribbonPageGroupAlbaranes.ItemLinks.Add(this.barButtonItemExportacionesAlbaranes);
            this.ribbonPageGroupAlbaranes.Name = "ribbonPageGroupAlbaranes";
            this.ribbonPageGroupAlbaranes.Text = "Envíos";
            // 
            // ribbonPageGroupImportaciones
            // 
            this.ribbonPageGroupImportaciones.ItemLinks.Add(this.barButtonItemDptoImportar);
            this.ribbonPageGroupImportaciones.Name = "ribbonPageGroupImportaciones";
            this.ribbonPageGroupImportaciones.Text = "Importaciones envíos";
            this.ribbonPageGroupImportaciones.Visible = false;
            // 
            // ribbonPageGroupEquivalencias
            // 
            this.ribbonPageGroupEquivalencias.ItemLinks.Add(this.barButtonItemAdeudosEquivalencias);
            this.ribbonPageGroupEquivalencias.Name = "ribbonPageGroupEquivalencias";
            this.ribbonPageGroupEquivalencias.Text = "Equivalencias envíos";
            this.ribbonPageGroupEquivalencias.Visible = false;
            // 
            // ribbonPageGroupExportaciones
            // 
            this.ribbonPageGroupExportaciones.Name = "ribbonPageGroupExportaciones";
            this.ribbonPageGroupExportaciones.Text = "Exportaciones envíos";
            this.ribbonPageGroupExportaciones.Visible = false;
            // 
            // ribbonPageGroupRecogidas
            // 
            this.ribbonPageGroupRecogidas.ItemLinks.Add(this.barButtonItemConsultaSolicitudesRecogida);
            this.ribbonPageGroupRecogidas.ItemLinks.Add(this.barButtonItemSolicitudRecogidaNueva);
            this.ribbonPageGroupRecogidas.Name = "ribbonPageGroupRecogidas";
            this.ribbonPageGroupRecogidas.Text = "Solicitudes de recogida";
            // 
            // ribbonPageGroupRegals
            // 
            this.ribbonPageGroupRegals.ItemLinks.Add(this.barButtonItemReglasAlbaranes);
            this.ribbonPageGroupRegals.ItemLinks.Add(this.barButtonItemConsultaReglasAlbaranes);
            this.ribbonPageGroupRegals.Name = "ribbonPageGroupRegals";
            this.ribbonPageGroupRegals.Text = "Reglas de envíos";
            // 
            // ribbonPageRecogidas
            // 
            this.ribbonPageRecogidas.Name = "ribbonPageRecogidas";
            this.ribbonPageRecogidas.Text = "Solicitudes de Recogida";
            this.ribbonPageRecogidas.Visible = false;
            // 
            // ribbonPageAdministracion
            // 
            this.ribbonPageAdministracion.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupClientes,
            this.ribbonPageGroupPersonal,
            this.ribbonPageGroupSQLConsultas,
            this.ribbonPageGroupRegistros,
            this.ribbonPageGroupArticulos,
            this.ribbonPageGroupClienteWebManager});
            this.ribbonPageAdministracion.Name = "ribbonPageAdministracion";
            this.ribbonPageAdministracion.Text = "Nominas";
            // 
            // ribbonPageGroupClientes
            // 
            this.ribbonPageGroupClientes.ItemLinks.Add(this.barButtonItemClientes);
            this.ribbonPageGroupClientes.ItemLinks.Add(this.barButtonItemDirHabituales);
            this.ribbonPageGroupClientes.ItemLinks.Add(this.barButtonItemDepartamentos);
            this.ribbonPageGroupClientes.ItemLinks.Add(this.barButtonItemCecos);
            this.ribbonPageGroupClientes.ItemLinks.Add(this.barButtonItemGrupos);
            this.ribbonPageGroupClientes.ItemLinks.Add(this.barButtonItemActividades);
            this.ribbonPageGroupClientes.ItemLinks.Add(this.barButtonItemEstatusCliente);
            this.ribbonPageGroupClientes.ItemLinks.Add(this.barButtonItemClientesUsuariosWeb);
            this.ribbonPageGroupClientes.Name = "ribbonPageGroupClientes";
            this.ribbonPageGroupClientes.Text = "Clientes";
            // 
            // ribbonPageGroupPersonal
            // 
            this.ribbonPageGroupPersonal.ItemLinks.Add(this.barButtonItemPersonal);
            this.ribbonPageGroupPersonal.ItemLinks.Add(this.barButtonItemTipoPersonal);
            this.ribbonPageGroupPersonal.ItemLinks.Add(this.barButtonItemVehiculos);
            this.ribbonPageGroupPersonal.ItemLinks.Add(this.barButtonItemArticulosTodos);
            this.ribbonPageGroupPersonal.ItemLinks.Add(this.barButtonItemConsultasSQL);
            this.ribbonPageGroupPersonal.ItemLinks.Add(this.btnRegistros);
            this.ribbonPageGroupPersonal.Name = "ribbonPageGroupPersonal";
            this.ribbonPageGroupPersonal.Text = "Varios";
            // 
            // ribbonPageGroupSQLConsultas
            // 
            this.ribbonPageGroupSQLConsultas.Name = "ribbonPageGroupSQLConsultas";
            this.ribbonPageGroupSQLConsultas.Text = "SQL";
            this.ribbonPageGroupSQLConsultas.Visible = false;
            // 
            // ribbonPageGroupRegistros
            // 
            this.ribbonPageGroupRegistros.ItemLinks.Add(this.barButtonItemImpresionRegistro);
            this.ribbonPageGroupRegistros.Name = "ribbonPageGroupRegistros";
            this.ribbonPageGroupRegistros.Text = "Registros";
            this.ribbonPageGroupRegistros.Visible = false;
            // 
            // ribbonPageGroupArticulos
            // 
            this.ribbonPageGroupArticulos.ItemLinks.Add(this.barButtonItemArticulosUrbanos);
            this.ribbonPageGroupArticulos.ItemLinks.Add(this.barButtonItemArticulosUrbanosAutomatico);
            this.ribbonPageGroupArticulos.ItemLinks.Add(this.barButtonItemArticulosPuente);
            this.ribbonPageGroupArticulos.ItemLinks.Add(this.barButtonItemArticulosCargoManual);
            this.ribbonPageGroupArticulos.ItemLinks.Add(this.barButtonItemArticulosCargoAutomatico);
            this.ribbonPageGroupArticulos.ItemLinks.Add(this.barButtonItemArticulosMensajeros);
            this.ribbonPageGroupArticulos.Name = "ribbonPageGroupArticulos";
            this.ribbonPageGroupArticulos.Text = "Artículos";
            this.ribbonPageGroupArticulos.Visible = false;
            // 
            // ribbonPageGroupClienteWebManager
            // 
            this.ribbonPageGroupClienteWebManager.ItemLinks.Add(this.barButtonItemConfiguracionGeneralWeb);
            this.ribbonPageGroupClienteWebManager.Name = "ribbonPageGroupClienteWebManager";
            this.ribbonPageGroupClienteWebManager.Text = "Integración web";
            this.ribbonPageGroupClienteWebManager.Visible = false;
            // 
            // ribbonPageGestionesOtras
            // 
            this.ribbonPageGestionesOtras.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupReembolsos,
            this.ribbonPageGroupPortesDebidos,
            this.ribbonPageGroupAnticipos,
            this.ribbonPageGroupCobrarCuentaCliente});
            this.ribbonPageGestionesOtras.Name = "ribbonPageGestionesOtras";
            this.ribbonPageGestionesOtras.Text = "Otros conceptos";
            this.ribbonPageGestionesOtras.Visible = false;
            // 
            // ribbonPageGroupReembolsos
            // 
            this.ribbonPageGroupReembolsos.Name = "ribbonPageGroupReembolsos";
            this.ribbonPageGroupReembolsos.Text = "Reembolsos";
            // 
            // ribbonPageGroupPortesDebidos
            // 
            this.ribbonPageGroupPortesDebidos.Name = "ribbonPageGroupPortesDebidos";
            this.ribbonPageGroupPortesDebidos.Text = "Portes debidos";
            // 
            // ribbonPageGroupAnticipos
            // 
            this.ribbonPageGroupAnticipos.ItemLinks.Add(this.barButtonItemAnticiposConsultar, true);
            this.ribbonPageGroupAnticipos.Name = "ribbonPageGroupAnticipos";
            this.ribbonPageGroupAnticipos.Text = "Anticipos";
            this.ribbonPageGroupAnticipos.Visible = false;
            // 
            // ribbonPageGroupCobrarCuentaCliente
            // 
            this.ribbonPageGroupCobrarCuentaCliente.ItemLinks.Add(this.barButtonItemCobrarCuentaCliente);
            this.ribbonPageGroupCobrarCuentaCliente.Name = "ribbonPageGroupCobrarCuentaCliente";
            this.ribbonPageGroupCobrarCuentaCliente.Text = "Cobros en cuenta cliente";
            this.ribbonPageGroupCobrarCuentaCliente.Visible = false;
            // 
            // ribbonPageRutas
            // 
            this.ribbonPageRutas.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupRutas,
            this.ribbonPageGroupZonas,
            this.ribbonPageGroup9});
            this.ribbonPageRutas.Name = "ribbonPageRutas";
            this.ribbonPageRutas.Text = "Rutas y zonas";
            // 
            // ribbonPageGroupRutas
            // 
            this.ribbonPageGroupRutas.ItemLinks.Add(this.barButtonItemControlDeTransmision);
            this.ribbonPageGroupRutas.ItemLinks.Add(this.barButtonItemTransmitirAlbaranes);
            this.ribbonPageGroupRutas.ItemLinks.Add(this.barButtonItemTransmitirRecogidas);
            this.ribbonPageGroupRutas.ItemLinks.Add(this.barButtonItemPaises);
            this.ribbonPageGroupRutas.ItemLinks.Add(this.barButtonItemProvincias);
            this.ribbonPageGroupRutas.ItemLinks.Add(this.barButtonItemRutasPoblaciones);
            this.ribbonPageGroupRutas.ItemLinks.Add(this.barButtonItemRutasCallejeros);
            this.ribbonPageGroupRutas.ItemLinks.Add(this.barButtonItemRutasAgencias);
            this.ribbonPageGroupRutas.ItemLinks.Add(this.barButtonItemRutasArticulosDeRuta);
            this.ribbonPageGroupRutas.ItemLinks.Add(this.barButtonItemEquivalenciasArticulosDeRuta);
            this.ribbonPageGroupRutas.ItemLinks.Add(this.barButtonItemEstadosPropios);
            this.ribbonPageGroupRutas.ItemLinks.Add(this.barButtonItemEstadosDeRutas);
            this.ribbonPageGroupRutas.ItemLinks.Add(this.barButtonItemReglasDeRutas);
            this.ribbonPageGroupRutas.ItemLinks.Add(this.barButtonItemRutas);
            this.ribbonPageGroupRutas.ItemLinks.Add(this.barButtonItemRutasWSClientesDptos);
            this.ribbonPageGroupRutas.Name = "ribbonPageGroupRutas";
            this.ribbonPageGroupRutas.Text = "Rutas y zonas";
            // 
            // ribbonPageGroupZonas
            // 
            this.ribbonPageGroupZonas.ItemLinks.Add(this.barButtonItemMapaDivision);
            this.ribbonPageGroupZonas.ItemLinks.Add(this.barButtonItemZonas);
            this.ribbonPageGroupZonas.Name = "ribbonPageGroupZonas";
            this.ribbonPageGroupZonas.Text = "Zonas para centros mensajeros";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItemPoblacionesUnicoOrigenKm);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItemPoblacionesAcumulativasKm);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItemCallejeroUrbano);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItemDistancias);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "Distancias";
            // 
            // ribbonPageFacturacion
            // 
            this.ribbonPageFacturacion.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupFacturacion,
            this.ribbonPageGroupElementosDeFacturacion,
            this.ribbonPageGroupCobros,
            this.ribbonPageGroupTarifas,
            this.ribbonPageGroupFacturacionPersonal});
            this.ribbonPageFacturacion.Name = "ribbonPageFacturacion";
            this.ribbonPageFacturacion.Text = "Facturación y tarifas";
            // 
            // ribbonPageGroupFacturacion
            // 
            this.ribbonPageGroupFacturacion.ItemLinks.Add(this.barButtonItemConsultarFacturacion);
            this.ribbonPageGroupFacturacion.ItemLinks.Add(this.barButtonItemFacturarClientes);
            this.ribbonPageGroupFacturacion.ItemLinks.Add(this.barButtonItemFacturacionFijaMensual);
            this.ribbonPageGroupFacturacion.ItemLinks.Add(this.barButtonItemFormasPago);
            this.ribbonPageGroupFacturacion.ItemLinks.Add(this.barButtonItemSociedades);
            this.ribbonPageGroupFacturacion.ItemLinks.Add(this.barButtonItemProveedores);
            this.ribbonPageGroupFacturacion.ItemLinks.Add(this.barButtonItemFamiliasArticulos);
            this.ribbonPageGroupFacturacion.ItemLinks.Add(this.barButtonItemImpuestos);
            this.ribbonPageGroupFacturacion.ItemLinks.Add(this.barButtonItemImpuestosPorZonas);
            this.ribbonPageGroupFacturacion.Name = "ribbonPageGroupFacturacion";
            this.ribbonPageGroupFacturacion.Text = "Facturación y tarifas";
            // 
            // ribbonPageGroupElementosDeFacturacion
            // 
            this.ribbonPageGroupElementosDeFacturacion.Name = "ribbonPageGroupElementosDeFacturacion";
            this.ribbonPageGroupElementosDeFacturacion.Text = "Elementos de facturación";
            this.ribbonPageGroupElementosDeFacturacion.Visible = false;
            // 
            // ribbonPageGroupCobros
            // 
            this.ribbonPageGroupCobros.ItemLinks.Add(this.barButtonItemGestionDeCobros);
            this.ribbonPageGroupCobros.ItemLinks.Add(this.barButtonItemGestionDeRemesas);
            this.ribbonPageGroupCobros.ItemLinks.Add(this.barButtonItemPortesDebidosConsultar);
            this.ribbonPageGroupCobros.ItemLinks.Add(this.barButtonItemReembolsosConsultar);
            this.ribbonPageGroupCobros.Name = "ribbonPageGroupCobros";
            this.ribbonPageGroupCobros.Text = "Otros conceptos";
            // 
            // ribbonPageGroupTarifas
            // 
            this.ribbonPageGroupTarifas.ItemLinks.Add(this.barButtonItemTarifasClientes);
            this.ribbonPageGroupTarifas.ItemLinks.Add(this.barButtonItemTarifasCargos);
            this.ribbonPageGroupTarifas.ItemLinks.Add(this.barButtonItemUrbanosTarifas);
            this.ribbonPageGroupTarifas.ItemLinks.Add(this.barButtonItemTarifasBase);
            this.ribbonPageGroupTarifas.ItemLinks.Add(this.barButtonItemDescuentoArtZon);
            this.ribbonPageGroupTarifas.ItemLinks.Add(this.barButtonItemDescuentoFacturacion);
            this.ribbonPageGroupTarifas.ItemLinks.Add(this.barButtonItemTarifasDeFenlarexles);
            this.ribbonPageGroupTarifas.ItemLinks.Add(this.barButtonItemTarifasDeMensajeros);
            this.ribbonPageGroupTarifas.Name = "ribbonPageGroupTarifas";
            this.ribbonPageGroupTarifas.Text = "Tarifas";
            // 
            // ribbonPageGroupFacturacionPersonal
            // 
            this.ribbonPageGroupFacturacionPersonal.ItemLinks.Add(this.barButtonItemAlbaranesDePersonal);
            this.ribbonPageGroupFacturacionPersonal.ItemLinks.Add(this.barButtonItemFacturacionDePersonal);
            this.ribbonPageGroupFacturacionPersonal.ItemLinks.Add(this.barButtonItemAnticiposDePersonal);
            this.ribbonPageGroupFacturacionPersonal.Name = "ribbonPageGroupFacturacionPersonal";
            this.ribbonPageGroupFacturacionPersonal.Text = "Facturación personal";
            // 
            // ribbonPageConfiguracion
            // 
            this.ribbonPageConfiguracion.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupApariencia,
            this.ribbonPageGroupAuto,
            this.ribbonPageGroupConfiguracion});
            this.ribbonPageConfiguracion.Name = "ribbonPageConfiguracion";
            this.ribbonPageConfiguracion.Text = "Configuración";
            // 
            // ribbonPageGroupApariencia
            // 
            this.ribbonPageGroupApariencia.ItemLinks.Add(this.skinRibbonGalleryBarItemApariencia);
            this.ribbonPageGroupApariencia.Name = "ribbonPageGroupApariencia";
            this.ribbonPageGroupApariencia.Text = "Apariencia";
            // 
            // ribbonPageGroupAuto
            // 
            this.ribbonPageGroupAuto.ItemLinks.Add(this.barButtonItemHablarCancelar);
            this.ribbonPageGroupAuto.ItemLinks.Add(this.barEditItemHablarVolumen);
            this.ribbonPageGroupAuto.ItemLinks.Add(this.barButtonItemHablarPrueba);
            this.ribbonPageGroupAuto.ItemLinks.Add(this.barButtonItemAutos);
            this.ribbonPageGroupAuto.ItemLinks.Add(this.barButtonItemTareasAutomaticas);
            this.ribbonPageGroupAuto.ItemLinks.Add(this.btnConfiguracion);
            this.ribbonPageGroupAuto.ItemLinks.Add(this.btnBaseDatosFix);
            this.ribbonPageGroupAuto.ItemLinks.Add(this.btnImpresorasConfiguracion);
            this.ribbonPageGroupAuto.Name = "ribbonPageGroupAuto";
            this.ribbonPageGroupAuto.Text = "Automático";
            // 
            // ribbonPageGroupConfiguracion
            // 
            this.ribbonPageGroupConfiguracion.Name = "ribbonPageGroupConfiguracion";
            this.ribbonPageGroupConfiguracion.Text = "Configuración";
            this.ribbonPageGroupConfiguracion.Visible = false;
            // 
            // ribbonPageVentas
            // 
            this.ribbonPageVentas.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup7,
            this.ribbonPageGroup8,
            this.ribbonPageGroupCRM});
            this.ribbonPageVentas.Name = "ribbonPageVentas";
            this.ribbonPageVentas.Text = "Ventas";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItemClientesServicios);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnVentasTarifaGenerar);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItemOfertasConsultar);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnVentasTarifaUrbanoGenerar);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Ventas";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItemOfertasConfigurar);
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItemOfertasArticulosNotas);
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItemOfertasCondiciones);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Ofertas";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItemEstadisticaPorMeses);
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItemEstadisticaPorCantidad);
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItemEstadisticaOtras);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Estadísticas";
            // 
            // ribbonPageGroupCRM
            // 
            this.ribbonPageGroupCRM.ItemLinks.Add(this.barButtonItemCrmEmpresas);
            this.ribbonPageGroupCRM.ItemLinks.Add(this.barButtonItemCrmMisEmpresas);
            this.ribbonPageGroupCRM.ItemLinks.Add(this.barButtonItemCrmEmpresaEstados);
            this.ribbonPageGroupCRM.ItemLinks.Add(this.barButtonItemCrmGrupos);
            this.ribbonPageGroupCRM.ItemLinks.Add(this.barButtonItemCrmActividad);
            this.ribbonPageGroupCRM.ItemLinks.Add(this.barButtonItemCrmPagoForma);
        }
    }
}
