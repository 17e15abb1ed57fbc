namespace Beltatra.FACT.Tools
{
	/// <summary>
	/// Values start at 1, so the default 0 matches no member.
	/// </summary>
	public enum UrbanoDireccionTiempoEn
	{
		/// <summary>GRBCL</summary>
		Global = 1,
		/// <summary>GRBCL + LCTVa</summary>
		Individual = 2,
		/// <summary>GRBIN + GRBFN</summary>
		InicioFin = 3,
	}
}
