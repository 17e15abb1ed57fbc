/*
 * Holds report header data as plain auto-properties without change notification. The constructor
 * empties the strings and creates a fresh SociedadVO for each instance, leaving ImagenFondo null.
 */
namespace Beltatra.FACT.VO
{
	using SkiaSharp;

	public class ReportesInfoGenenralVO
	{
		#region Propiedades
		public string Logotipo1 { get; set; }
		public string Logotipo2 { get; set; }
		public string Usuario { get; set; }
		public SKImage ImagenFondo { get; set; }
		public string Titulo { get; set; }
		public SociedadVO Sociedad { get; set; }
		#endregion
		#region Constructores

		public ReportesInfoGenenralVO()
		{
			Logotipo1 = string.Empty;
			Logotipo2 = string.Empty;
			Usuario = string.Empty;
			Titulo = string.Empty;
			Sociedad = new SociedadVO();
		}
		#endregion
	}
}
