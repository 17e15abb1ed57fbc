/*
 * Two enums with implicit values. AlbEn runs from 0 to 52, and its trailing comments record each
 * member's value. TlxPeso runs from 0 to 2.
 */
namespace Beltatra.FACT.Forms.ImportarExportar
{
	internal enum AlbEn
	{
		/// <summary>
		/// The compiler does not check the numbers in these comments. Adding, removing or
		/// reordering a member changes every later value and leaves the comments wrong.
		/// </summary>
		Albaran, //0
		ExpedicionNumero, //1
		Cliente, //2
		Departamento, //3
		Fecha, //4
		Articulo, //5
		Referencia1, //6
		Referencia2, //7
		Transito, //8
		SabadoEntrega, //9
		RetornoCon, //10
		LluviaCon, //11
		AcuseCon, //12
		Observaciones, //13
		RNombre, //14
		RProvincia, //15
		RPoblacion, //16
		RCodigoPostal, //17
		RVia, //18
		RDireccion, //19
		RNumero, //20
		RPiso, //21
		RTelefono, //22
		ZonaOrigen, //23
		REmail, //24
		DNombre, //25
		DProvincia, //26
		DPoblacion, //27
		DCodigoPostal, //28
		DVia, //29
		DDireccion, //30
		DNumero, //31
		DPiso, //32
		DTelefono, //33
		ZonaDestino, //34
		DEmail, //35
		Bultos, //36
		Peso, //37
		PortesDebido, //38
		Anticipo, //39
		Reembolso, //40
		Valor, //41
		CobrarCuentaCliente, //42
		GestionOrigen, //43
		GestionDestino, //44
		IdentificacionDestinatario, //45
		Alto, //46
		Ancho, //47
		Largo, //48
		RPais, //49
		DPais, //50
		CompletarCPa5, //51
		LimpiarPoblaciones //52
	}

	public enum TlxPeso
	{
		PESO,
		PESO_CLIENTE,
		NO_ES_TOURLINE
	}
}
