/*
 * Pairs a count with a name in a plain class. Its properties assign unconditionally and raise no
 * notifications, and the constructor starts them at zero and empty.
 */
namespace Beltatra.FACT.VO
{
	public class ResumVO
	{
		#region Declaraciones
		private int _cantidad;
		private string _nombre;

		#endregion

		#region Constructores

		public ResumVO()
		{
			Cantidad = 0;
			Nombre = string.Empty;
		}
		#endregion

		#region Propiedades
		public int Cantidad
		{
			get { return _cantidad; }
			set { _cantidad = value; }
		}

		public string Nombre
		{
			get { return _nombre; }
			set { _nombre = value; }
		}
		#endregion
	}
}
