/*
 * Declares one enum whose members carry explicit integer codes, mostly grouped by tens within
 * hundreds (110 to 116, 130 to 136, 170 to 175). Each value is fixed, so reordering members does
 * not change their numbers.
 */
namespace Beltatra.FACT.Forms.Admin.Personal
{
	public enum PesonaVentanaEn
	{
		Personal = 100,
		Facturacion_Clientes = 110,
		Facturacion_Simple = 111,
		Facturacion_Sociedad_Simple = 112,
		Facturacion_Consultas = 113,
		Facturacion_Gestion_Cobros = 114,
		Facturacion_Gestion_Remesas = 115,
		Facturacion_Fija = 116,
		Mapa_Divisiones = 120,
		Zonas = 121,
		Clientes = 130,
		Tarifas_Clientes = 131,
		Tarifas_Urbanos = 132,
		Tarifas_Fenlarexl = 133,
		Tarifas_Mensajero = 134,
		/// <summary>
		/// These five members sit in the 430s, outside the 130s block they are declared among.
		/// Sociedades, which follows them, still gets 135 because every value here is explicit.
		/// </summary>
		Clientes_Direcciones_Habituales = 432,
		Clientes_Departamentos = 433,
		Clientes_Cecos = 434,
		Clientes_Grupos = 435,
		Clientes_Actividades = 436,
		Sociedades = 135,
		Clientes_Estatus = 136,
		Registros = 140,
		Configuracion = 150,
		ImpresorasConfiguracion = 151,
		LLamadas = 160,
		Trafico = 161,
		Distribucion = 165,
		Albaranes = 170,
		Albaranes_Consultas = 171,
		Albaranes_Reglas_Consultas = 172,
		Albaranes_Importar_Plataforma = 173,
		Albaranes_Importar_Clientes = 174,
		Albaranes_Valoracion = 175,
		Articulos = 190,
		Ventas_Servicios = 200,
		Ventas_Estadisticas_Agencia = 201,
		Ventas_Ofertas = 202,
		Ventas_Crm = 210,
		WebManager = 220,
		Recogidas = 300,
		Vehiculos = 310,
		SQLConsultas = 678,
	}
}
