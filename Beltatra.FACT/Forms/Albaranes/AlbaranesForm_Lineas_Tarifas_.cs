/*
 * Four enums with implicit values, numbered from zero in declaration order. Inserting a member
 * before the end shifts the value of every member after it.
 */
namespace Beltatra.FACT.Forms.Albaranes
{
	public enum CanalizarModoEn
	{
		CodigoPostal,
		Poblacion,
		SinDefinir
	}

	public enum DirHabOrigenEn
	{
		AbrirClienteDireccionesHabitualesForm,
		NuevoClienteDireccionesHabitualesForm,
		GrabarAlbaranForm
	}

	public enum FormularioModoEn
	{
		Nuevo,
		NuevoRecogida,
		NuevoInterciudad,
		Modificar,
		Importar,
		BorradorNuevo,
		BorradorModificar,
		ConvertirBorradorToAlbaran,
		FacturaModificar,
		SoloLectura
	}

	public enum LineasVerEn
	{
		Fecha,
		Albaran,
		Factura
	}
}
