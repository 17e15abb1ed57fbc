/*
 * Three members, implicitly numbered 0, 1 and 2 in order.
 */
namespace Beltatra.FACT.Tools
{
	public enum TextBoxCodBarEn
	{
		Todo,
		NumerosSolo,
		LetrasYNumerosSolo
	}
}
