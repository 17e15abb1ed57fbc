/*
 * Sets each ribbon bar item's caption, id, image, style, visibility and click handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;



namespace Beltatra.FACT.Forms
{
	public partial class MDIRibbonParent : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		private void InitializeComponentPart2()
		{
			barButtonItemGrupos.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			barButtonItemGrupos.Id = 25;
			barButtonItemGrupos.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Grupos32));
			barButtonItemGrupos.Name = "barButtonItemGrupos";
			barButtonItemGrupos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			barButtonItemGrupos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrupos_ItemClick);
			// 
			// barButtonItemTarifasClientes
			// 
			this.barButtonItemTarifasClientes.Caption = "Tarifa personalizada";
			this.barButtonItemTarifasClientes.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemTarifasClientes.Id = 26;
			this.barButtonItemTarifasClientes.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.TarifasCliente32));
			this.barButtonItemTarifasClientes.Name = "barButtonItemTarifasClientes";
			this.barButtonItemTarifasClientes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemTarifasClientes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifasClientes_ItemClick);
			// 
			// barButtonItemTarifasBase
			// 
			this.barButtonItemTarifasBase.Caption = "Tarifas base A\\D";
			this.barButtonItemTarifasBase.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemTarifasBase.Enabled = false;
			this.barButtonItemTarifasBase.Id = 27;
			this.barButtonItemTarifasBase.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.TarifasBase32));
			this.barButtonItemTarifasBase.Name = "barButtonItemTarifasBase";
			this.barButtonItemTarifasBase.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemTarifasBase.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItemTarifasBase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifasBase_ItemClick);
			// 
			// barButtonItemDescuentoArtZon
			// 
			this.barButtonItemDescuentoArtZon.Caption = "Desc. Art. Zona";
			this.barButtonItemDescuentoArtZon.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemDescuentoArtZon.Enabled = false;
			this.barButtonItemDescuentoArtZon.Id = 28;
			this.barButtonItemDescuentoArtZon.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.DescuentoArticuloZona32));
			this.barButtonItemDescuentoArtZon.Name = "barButtonItemDescuentoArtZon";
			this.barButtonItemDescuentoArtZon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemDescuentoArtZon.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItemDescuentoArtZon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDescuentoArtZon_ItemClick);
			// 
			// barButtonItemDescuentoFacturacion
			// 
			this.barButtonItemDescuentoFacturacion.Caption = "Desc. Fact";
			this.barButtonItemDescuentoFacturacion.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemDescuentoFacturacion.Enabled = false;
			this.barButtonItemDescuentoFacturacion.Id = 29;
			this.barButtonItemDescuentoFacturacion.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.DescuentoFacturacion32));
			this.barButtonItemDescuentoFacturacion.Name = "barButtonItemDescuentoFacturacion";
			this.barButtonItemDescuentoFacturacion.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemDescuentoFacturacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItemDescuentoFacturacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDescuentoFacturacion_ItemClick);
			// 
			// barButtonItemFacturarClientes
			// 
			this.barButtonItemFacturarClientes.Caption = "Facturar";
			this.barButtonItemFacturarClientes.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemFacturarClientes.Id = 37;
			this.barButtonItemFacturarClientes.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Factura32));
			this.barButtonItemFacturarClientes.Name = "barButtonItemFacturarClientes";
			this.barButtonItemFacturarClientes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemFacturarClientes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClientesFacturacion_ItemClick);
			// 
			// barButtonItemConsultarFacturacion
			// 
			this.barButtonItemConsultarFacturacion.Caption = "Consultar";
			this.barButtonItemConsultarFacturacion.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemConsultarFacturacion.Id = 38;
			this.barButtonItemConsultarFacturacion.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Facturas32));
			this.barButtonItemConsultarFacturacion.Name = "barButtonItemConsultarFacturacion";
			this.barButtonItemConsultarFacturacion.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemConsultarFacturacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFacturaConsultar_ItemClick);
			// 
			// barButtonItemPersonal
			// 
			this.barButtonItemPersonal.Caption = "Personal";
			this.barButtonItemPersonal.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemPersonal.Id = 39;
			this.barButtonItemPersonal.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Personal32));
			this.barButtonItemPersonal.Name = "barButtonItemPersonal";
			this.barButtonItemPersonal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemPersonal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPersonal_ItemClick);
			// 
			// barButtonItemTipoPersonal
			// 
			this.barButtonItemTipoPersonal.Caption = "Tipos personal";
			this.barButtonItemTipoPersonal.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemTipoPersonal.Enabled = false;
			this.barButtonItemTipoPersonal.Id = 41;
			this.barButtonItemTipoPersonal.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.PersonalTipos32));
			this.barButtonItemTipoPersonal.Name = "barButtonItemTipoPersonal";
			this.barButtonItemTipoPersonal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemTipoPersonal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItemTipoPersonal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTipoPersonal_ItemClick);
			// 
			// btnRegistros
			// 
			this.btnRegistros.Caption = "Registros";
			this.btnRegistros.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.btnRegistros.Id = 42;
			this.btnRegistros.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.RegistrosLogs32;
			this.btnRegistros.Name = "btnRegistros";
			this.btnRegistros.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnRegistros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRegistros_ItemClick);
			// 
			// barButtonItemImpuestos
			// 
			this.barButtonItemImpuestos.Caption = "Impuestos";
			this.barButtonItemImpuestos.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemImpuestos.Id = 43;
			this.barButtonItemImpuestos.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Impuesto32));
			this.barButtonItemImpuestos.Name = "barButtonItemImpuestos";
			this.barButtonItemImpuestos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemImpuestos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// 
			// barButtonItemFormasPago
			// 
			this.barButtonItemFormasPago.Caption = "Formas de pago";
			this.barButtonItemFormasPago.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemFormasPago.Id = 44;
			this.barButtonItemFormasPago.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.FormasDePago32));
			this.barButtonItemFormasPago.Name = "barButtonItemFormasPago";
			this.barButtonItemFormasPago.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemFormasPago.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormasPago_ItemClick);
			// 
			// barButtonItemSociedades
			// 
			this.barButtonItemSociedades.Caption = "Mis sociedades";
			this.barButtonItemSociedades.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemSociedades.Id = 45;
			this.barButtonItemSociedades.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Sociedad32));
			this.barButtonItemSociedades.Name = "barButtonItemSociedades";
			this.barButtonItemSociedades.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemSociedades.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSociedades_ItemClick);
			// 
			// barButtonItemProveedores
			// 
			this.barButtonItemProveedores.Caption = "Proveedores";
			this.barButtonItemProveedores.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemProveedores.Enabled = false;
			this.barButtonItemProveedores.Id = 46;
			this.barButtonItemProveedores.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Proveedor32));
			this.barButtonItemProveedores.Name = "barButtonItemProveedores";
			this.barButtonItemProveedores.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemProveedores.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItemProveedores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemProveedores_ItemClick);
			// 
			// barButtonItemArticulosPuente
			// 
			this.barButtonItemArticulosPuente.Caption = "Art. Puente";
			this.barButtonItemArticulosPuente.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemArticulosPuente.Id = 47;
			this.barButtonItemArticulosPuente.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.ProductoPuente32));
			this.barButtonItemArticulosPuente.Name = "barButtonItemArticulosPuente";
			this.barButtonItemArticulosPuente.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemArticulosPuente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArticulosPuente_ItemClick);
			// 
			// barButtonItemArticulosCargoManual
			// 
			this.barButtonItemArticulosCargoManual.Caption = "Art. Cargo manual";
			this.barButtonItemArticulosCargoManual.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemArticulosCargoManual.Id = 48;
			this.barButtonItemArticulosCargoManual.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.ProductoManual32));
			this.barButtonItemArticulosCargoManual.Name = "barButtonItemArticulosCargoManual";
			this.barButtonItemArticulosCargoManual.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemArticulosCargoManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCargoManual_ItemClick);
			// 
			// barButtonItemArticulosCargoAutomatico
			// 
			this.barButtonItemArticulosCargoAutomatico.Caption = "Art. Cargo auto";
			this.barButtonItemArticulosCargoAutomatico.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemArticulosCargoAutomatico.Id = 49;
			this.barButtonItemArticulosCargoAutomatico.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.ProductoAutomatico32));
			this.barButtonItemArticulosCargoAutomatico.Name = "barButtonItemArticulosCargoAutomatico";
			this.barButtonItemArticulosCargoAutomatico.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemArticulosCargoAutomatico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCargoAtutomatico_ItemClick);
			// 
			// barButtonItemArticulosMensajeros
			// 
			this.barButtonItemArticulosMensajeros.Caption = "Art. desde monitor";
			this.barButtonItemArticulosMensajeros.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemArticulosMensajeros.Id = 50;
			this.barButtonItemArticulosMensajeros.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Estrella32));
			this.barButtonItemArticulosMensajeros.Name = "barButtonItemArticulosMensajeros";
			this.barButtonItemArticulosMensajeros.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemArticulosMensajeros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArticuloMensajeros_ItemClick);
			// 
			// barButtonItemZonas
			// 
			this.barButtonItemZonas.Caption = "Zonas";
			this.barButtonItemZonas.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemZonas.Id = 51;
			this.barButtonItemZonas.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Zona32));
			this.barButtonItemZonas.Name = "barButtonItemZonas";
			this.barButtonItemZonas.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemZonas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZonas_ItemClick);
			// 
			// barButtonItemMapaDivision
			// 
			this.barButtonItemMapaDivision.Caption = "Mapa de zonas";
			this.barButtonItemMapaDivision.CategoryGuid = new Guid("ed9e4b21-e6fb-4c81-ae41-46f3468d1283");
			this.barButtonItemMapaDivision.Id = 52;
			this.barButtonItemMapaDivision.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.MapaDivision32));
			this.barButtonItemMapaDivision.Name = "barButtonItemMapaDivision";
			this.barButtonItemMapaDivision.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemMapaDivision.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMapaDivision_ItemClick);
			// 
			// barButtonItemVentanaPrincipal
			// 
			this.barButtonItemVentanaPrincipal.Caption = "Principal";
			this.barButtonItemVentanaPrincipal.Id = 62;
			this.barButtonItemVentanaPrincipal.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.VentanaPrincipal321));
			this.barButtonItemVentanaPrincipal.Name = "barButtonItemVentanaPrincipal";
			this.barButtonItemVentanaPrincipal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
			this.barButtonItemVentanaPrincipal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVentanaPrincipal_ItemClick);
			// 
			// barButtonItemVehiculos
			// 
			this.barButtonItemVehiculos.Caption = "Vehiculos";
			this.barButtonItemVehiculos.Id = 63;
			this.barButtonItemVehiculos.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Vehiculos32));
			this.barButtonItemVehiculos.Name = "barButtonItemVehiculos";
			this.barButtonItemVehiculos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemVehiculos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVehiculos_ItemClick);
			// 
			// barButtonItemActividades
			// 
			this.barButtonItemActividades.Caption = "Actividades";
			this.barButtonItemActividades.Enabled = false;
			this.barButtonItemActividades.Id = 64;
			this.barButtonItemActividades.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Actividades32));
			this.barButtonItemActividades.Name = "barButtonItemActividades";
			this.barButtonItemActividades.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemActividades.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItemActividades.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActividades_ItemClick);
			// 
			// barButtonItemFacturacionFijaMensual
			// 
			this.barButtonItemFacturacionFijaMensual.Caption = "Fact. Fija";
			this.barButtonItemFacturacionFijaMensual.Id = 65;
			this.barButtonItemFacturacionFijaMensual.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.FacturacionFijaMensual32));
			this.barButtonItemFacturacionFijaMensual.Name = "barButtonItemFacturacionFijaMensual";
			this.barButtonItemFacturacionFijaMensual.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemFacturacionFijaMensual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFacturacionFijaMensual_ItemClick);
			// 
			// barButtonItemTarifasCargos
			// 
			this.barButtonItemTarifasCargos.Caption = "Tarifa cargos";
			this.barButtonItemTarifasCargos.Id = 67;
			this.barButtonItemTarifasCargos.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Tarifa32));
			this.barButtonItemTarifasCargos.Name = "barButtonItemTarifasCargos";
			this.barButtonItemTarifasCargos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemTarifasCargos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifasCargos_ItemClick);
			// 
			// btnConfiguracion
			// 
			this.btnConfiguracion.Caption = "Configuración";
			this.btnConfiguracion.Id = 68;
			this.btnConfiguracion.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Configuracion321));
			this.btnConfiguracion.Name = "btnConfiguracion";
			this.btnConfiguracion.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnConfiguracion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConfiguracion_ItemClick);
			// 
			// barButtonItemRutas
			// 
			this.barButtonItemRutas.Caption = "Rutas";
			this.barButtonItemRutas.Id = 70;
			this.barButtonItemRutas.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Rutas32));
			this.barButtonItemRutas.Name = "barButtonItemRutas";
			this.barButtonItemRutas.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemRutas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemRutas_ItemClick);
			// 
			// barButtonItemClientesServicios
			// 
			this.barButtonItemClientesServicios.Caption = "Servicios";
			this.barButtonItemClientesServicios.Id = 71;
			this.barButtonItemClientesServicios.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.ClientesServicios32));
			this.barButtonItemClientesServicios.Name = "barButtonItemClientesServicios";
			this.barButtonItemClientesServicios.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemClientesServicios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClientesServicios_ItemClick);
			// 
			// btnVentasTarifaGenerar
			// 
			this.btnVentasTarifaGenerar.Caption = "Evaluación servicios";
			this.btnVentasTarifaGenerar.Id = 72;
			this.btnVentasTarifaGenerar.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.GenerarOferta32));
			this.btnVentasTarifaGenerar.Name = "btnVentasTarifaGenerar";
			this.btnVentasTarifaGenerar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnVentasTarifaGenerar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVentasTarifaGenerar_ItemClick);
			// 
			// barButtonItemAlbaranUrbanoNuevo
			// 
			this.barButtonItemAlbaranUrbanoNuevo.Caption = "Urbano nuevo";
			this.barButtonItemAlbaranUrbanoNuevo.Id = 73;
			this.barButtonItemAlbaranUrbanoNuevo.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.AlbaranUrbano32));
			this.barButtonItemAlbaranUrbanoNuevo.Name = "barButtonItemAlbaranUrbanoNuevo";
			this.barButtonItemAlbaranUrbanoNuevo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemAlbaranUrbanoNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlbaranLocalAlta_ItemClick);
			// 
			// barButtonItemArticulosUrbanos
			// 
			this.barButtonItemArticulosUrbanos.Caption = "Urbanos\\ciudades";
			this.barButtonItemArticulosUrbanos.Id = 74;
			this.barButtonItemArticulosUrbanos.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Urbanos32));
			this.barButtonItemArticulosUrbanos.Name = "barButtonItemArticulosUrbanos";
			this.barButtonItemArticulosUrbanos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemArticulosUrbanos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUrbanos_ItemClick);
			// 
			// barButtonItemArticulosTodos
			// 
			this.barButtonItemArticulosTodos.Caption = "Todos los envíos";
			this.barButtonItemArticulosTodos.Id = 77;
			this.barButtonItemArticulosTodos.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Todos32));
			this.barButtonItemArticulosTodos.Name = "barButtonItemArticulosTodos";
			this.barButtonItemArticulosTodos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemArticulosTodos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArticulosTodos_ItemClick);
			// 
			// barButtonItemAdeudosEquivalencias
			// 
			this.barButtonItemAdeudosEquivalencias.Caption = "Adeudos/Equival.";
			this.barButtonItemAdeudosEquivalencias.Id = 78;
			this.barButtonItemAdeudosEquivalencias.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.AdeudosEquivalencias32));
			this.barButtonItemAdeudosEquivalencias.Name = "barButtonItemAdeudosEquivalencias";
			this.barButtonItemAdeudosEquivalencias.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemAdeudosEquivalencias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdeudosEquivalencias_ItemClick);
			// 
			// barHeaderItemApp
			// 
			this.barHeaderItemApp.Caption = "barHeaderItemApp";
			this.barHeaderItemApp.Id = 79;
			this.barHeaderItemApp.Name = "barHeaderItemApp";
			// 
			// barButtonItemClientesUsuariosWeb
			// 
			this.barButtonItemClientesUsuariosWeb.Caption = "Clientes WEB";
			this.barButtonItemClientesUsuariosWeb.Id = 80;
			this.barButtonItemClientesUsuariosWeb.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.WebCliente32;
			this.barButtonItemClientesUsuariosWeb.Name = "barButtonItemClientesUsuariosWeb";
			this.barButtonItemClientesUsuariosWeb.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemClientesUsuariosWeb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWebClientes_ItemClick);
			// 
			// barButtonItemConfiguracionGeneralWeb
			// 
			this.barButtonItemConfiguracionGeneralWeb.Caption = "Configuración WEB";
			this.barButtonItemConfiguracionGeneralWeb.Enabled = false;
			this.barButtonItemConfiguracionGeneralWeb.Id = 82;
			this.barButtonItemConfiguracionGeneralWeb.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.WebConfiguracion32;
			this.barButtonItemConfiguracionGeneralWeb.Name = "barButtonItemConfiguracionGeneralWeb";
			this.barButtonItemConfiguracionGeneralWeb.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemConfiguracionGeneralWeb.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItemConfiguracionGeneralWeb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWebConfiguracionGeneral_ItemClick);
			// 
			// btnFacturasCorreos
			// 
			this.btnFacturasCorreos.Caption = "Fact. Correo";
			this.btnFacturasCorreos.Enabled = false;
			this.btnFacturasCorreos.Id = 83;
			this.btnFacturasCorreos.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Facturas32));
			this.btnFacturasCorreos.Name = "btnFacturasCorreos";
			this.btnFacturasCorreos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnFacturasCorreos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFacturasCorreos_ItemClick);
			// 
			// barButtonItemExportacionesAlbaranes
			// 
			this.barButtonItemExportacionesAlbaranes.Caption = "Exportaciones ";
			this.barButtonItemExportacionesAlbaranes.Id = 84;
			this.barButtonItemExportacionesAlbaranes.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Exportar32;
			this.barButtonItemExportacionesAlbaranes.Name = "barButtonItemExportacionesAlbaranes";
			this.barButtonItemExportacionesAlbaranes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemExportacionesAlbaranes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemAlbsExportaciones_ItemClick);
			// 
			// barButtonItemRutasPoblaciones
			// 
			this.barButtonItemRutasPoblaciones.Caption = "Poblaciones";
			this.barButtonItemRutasPoblaciones.Id = 85;
			this.barButtonItemRutasPoblaciones.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Poblacion32));
			this.barButtonItemRutasPoblaciones.Name = "barButtonItemRutasPoblaciones";
			this.barButtonItemRutasPoblaciones.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemRutasPoblaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPoblaciones_ItemClick);
			// 
			// barButtonItemRutasCallejeros
			// 
			this.barButtonItemRutasCallejeros.Caption = "Callejero";
			this.barButtonItemRutasCallejeros.Enabled = false;
			this.barButtonItemRutasCallejeros.Id = 86;
			this.barButtonItemRutasCallejeros.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Callejeros32));
			this.barButtonItemRutasCallejeros.Name = "barButtonItemRutasCallejeros";
			this.barButtonItemRutasCallejeros.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemRutasCallejeros.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItemRutasCallejeros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCallejeros_ItemClick);
			// 
			// barButtonItemPaises
			// 
			this.barButtonItemPaises.Caption = "Paises";
			this.barButtonItemPaises.Id = 87;
			this.barButtonItemPaises.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Paises32));
			this.barButtonItemPaises.Name = "barButtonItemPaises";
			this.barButtonItemPaises.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemPaises.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPaises_ItemClick);
			// 
			// barButtonItemProvincias
			// 
			this.barButtonItemProvincias.Caption = "Provincias";
			this.barButtonItemProvincias.Id = 88;
			this.barButtonItemProvincias.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Provincias322));
			this.barButtonItemProvincias.Name = "barButtonItemProvincias";
			this.barButtonItemProvincias.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemProvincias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemProvincias_ItemClick);
			// 
			// barButtonItemReglasDeRutas
			// 
			this.barButtonItemReglasDeRutas.Caption = "Restricciones";
			this.barButtonItemReglasDeRutas.Id = 89;
			this.barButtonItemReglasDeRutas.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Restricciones32));
			this.barButtonItemReglasDeRutas.Name = "barButtonItemReglasDeRutas";
			this.barButtonItemReglasDeRutas.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemReglasDeRutas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReglasRutaItemClick);
			// 
			// barButtonItemRutasArticulosDeRuta
			// 
			this.barButtonItemRutasArticulosDeRuta.Caption = "Artículos";
			this.barButtonItemRutasArticulosDeRuta.Id = 90;
			this.barButtonItemRutasArticulosDeRuta.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Articulos32));
			this.barButtonItemRutasArticulosDeRuta.Name = "barButtonItemRutasArticulosDeRuta";
			this.barButtonItemRutasArticulosDeRuta.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemRutasArticulosDeRuta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArticulos_ItemClick);
			// 
			// barButtonItemRutasAgencias
			// 
			this.barButtonItemRutasAgencias.Caption = "Agencias";
			this.barButtonItemRutasAgencias.Id = 91;
			this.barButtonItemRutasAgencias.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Agencias32));
			this.barButtonItemRutasAgencias.Name = "barButtonItemRutasAgencias";
			this.barButtonItemRutasAgencias.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemRutasAgencias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAgencias_ItemClick);
			// 
			// barButtonItemEquivalenciasArticulosDeRuta
			// 
			this.barButtonItemEquivalenciasArticulosDeRuta.Caption = "Equivalencias";
			this.barButtonItemEquivalenciasArticulosDeRuta.Id = 92;
			this.barButtonItemEquivalenciasArticulosDeRuta.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.ArticulosEquivalencias32));
			this.barButtonItemEquivalenciasArticulosDeRuta.Name = "barButtonItemEquivalenciasArticulosDeRuta";
			this.barButtonItemEquivalenciasArticulosDeRuta.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemEquivalenciasArticulosDeRuta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRutaEquivalenciaArticulos_ItemClick);
			// 
			// barButtonItemRutasWSClientesDptos
			// 
			this.barButtonItemRutasWSClientesDptos.Caption = "Clientes-Dptos";
			this.barButtonItemRutasWSClientesDptos.Id = 93;
			this.barButtonItemRutasWSClientesDptos.ImageOptions.Image = Beltatra.FACT.Properties.Resources.WSClientesDepartamentos32;
			this.barButtonItemRutasWSClientesDptos.Name = "barButtonItemRutasWSClientesDptos";
			this.barButtonItemRutasWSClientesDptos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemRutasWSClientesDptos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRutasWSClientesDeptos_ItemClick);
			// 
			// barButtonItemImpresionRegistro
			// 
			this.barButtonItemImpresionRegistro.Caption = "Registro impresión";
			this.barButtonItemImpresionRegistro.Id = 95;
			this.barButtonItemImpresionRegistro.ImageOptions.Image = Beltatra.FACT.Properties.Resources.ImpresionRegistro32;
			this.barButtonItemImpresionRegistro.Name = "barButtonItemImpresionRegistro";
			this.barButtonItemImpresionRegistro.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemImpresionRegistro.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItemImpresionRegistro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImpresionRegistro_ItemClick);
			// 
			// barButtonItemDptoImportar
			// 
			this.barButtonItemDptoImportar.Caption = "Importar Dptos.";
			this.barButtonItemDptoImportar.Id = 96;
			this.barButtonItemDptoImportar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.ImportarDepartamentos32;
			this.barButtonItemDptoImportar.Name = "barButtonItemDptoImportar";
			this.barButtonItemDptoImportar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
			this.barButtonItemDptoImportar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItemDptoImportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDptoImportar_ItemClick);
			// 
			// barButtonItemHablarCancelar
			// 
			this.barButtonItemHablarCancelar.Caption = "Cancelar";
			this.barButtonItemHablarCancelar.Id = 97;
			this.barButtonItemHablarCancelar.Name = "barButtonItemHablarCancelar";
			this.barButtonItemHablarCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemHablarCancelar_ItemClick);
			// 
			// barEditItemHablarVolumen
			// 
			this.barEditItemHablarVolumen.Caption = "Volumen (Altavoces)";
			this.barEditItemHablarVolumen.Edit = this.repositoryItemTrackBar1;
			this.barEditItemHablarVolumen.Id = 98;
			this.barEditItemHablarVolumen.Name = "barEditItemHablarVolumen";
			this.barEditItemHablarVolumen.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barEditItemHablarVolumen.EditValueChanged += new EventHandler(barEditItemHablarVolumen_EditValueChanged);
			this.barEditItemHablarVolumen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barEditItemHablarVolumen_ItemClick);
			// 
			// repositoryItemTrackBar1
			// 
			this.repositoryItemTrackBar1.LabelAppearance.Options.UseTextOptions = true;
			this.repositoryItemTrackBar1.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.repositoryItemTrackBar1.Maximum = 100;
			this.repositoryItemTrackBar1.Name = "repositoryItemTrackBar1";
			// 
			// barButtonItemHablarPrueba
			// 
			this.barButtonItemHablarPrueba.Caption = "Probar";
			this.barButtonItemHablarPrueba.Id = 99;
			this.barButtonItemHablarPrueba.ImageOptions.Image = ((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Prueba16));
			this.barButtonItemHablarPrueba.Name = "barButtonItemHablarPrueba";
			this.barButtonItemHablarPrueba.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemHablarPrueba_ItemClick);
			// 
			// barButtonItemAutos
			// 
			this.barButtonItemAutos.Caption = "Envío correos aut.";
			this.barButtonItemAutos.Id = 100;
			this.barButtonItemAutos.ImageOptions.Image = Beltatra.FACT.Properties.Resources.AvisosAutomaticos32;
			this.barButtonItemAutos.Name = "barButtonItemAutos";
			this.barButtonItemAutos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemAutos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAutos_ItemClick);
			// 
			// barButtonItemPuntoControl
			// 
			this.barButtonItemPuntoControl.Caption = "Punto Control";
		}
	}
}
