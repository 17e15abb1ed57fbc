/*
 * Three operations, numbered 0 to 2 in declaration order.
 */
namespace Beltatra.FACT.Forms.Ventas
{
	internal enum OperEn
	{
		Porcentaje,
		Suma,
		Resta
	}
}
