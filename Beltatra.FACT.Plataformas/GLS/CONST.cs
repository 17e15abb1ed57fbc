// Descriptions of the carrier articles that ArticulosDeRutaCrear records for a GLS route: each is
// the article's own name as GLS.cs gives it (PAQ/P3E and the weight, IMPGC0, IMP, SEG).

namespace Beltatra.FACT.Plataformas.GLS
{
    /// <summary>
    /// Ten weight bands, 075 through 25000, each have one PAQ and one P3E description. Each value
    /// is the prefix followed directly by the band digits, so 075 keeps its leading zero and bands
    /// from 1000 up have four or five digits.
    /// </summary>
    internal static class CONST
    {
        internal const string paq075descripcion = "PAQ075";
        internal const string p3e075descripcion = "P3E075";
        internal const string paq300descripcion = "PAQ300";
        internal const string p3e300descripcion = "P3E300";
        internal const string paq600descripcion = "PAQ600";
        internal const string p3e600descripcion = "P3E600";
        internal const string paq1000descripcion = "PAQ1000";
        internal const string p3e1000descripcion = "P3E1000";
        internal const string paq2500descripcion = "PAQ2500";
        internal const string p3e2500descripcion = "P3E2500";
        internal const string paq4000descripcion = "PAQ4000";
        internal const string p3e4000descripcion = "P3E4000";
        internal const string paq5000descripcion = "PAQ5000";
        internal const string p3e5000descripcion = "P3E5000";
        internal const string paq7500descripcion = "PAQ7500";
        internal const string p3e7500descripcion = "P3E7500";
        internal const string paq10000descripcion = "PAQ10000";
        internal const string p3e10000descripcion = "P3E10000";
        internal const string paq25000descripcion = "PAQ25000";
        internal const string p3e25000descripcion = "P3E25000";
        /// <summary>
        /// These three stand apart from the weight bands: they carry no weight figure, and each
        /// value is the letters of its own name in upper case.
        /// </summary>
        internal const string impgC0descripcion = "IMPGC0";
        internal const string impdescripcion = "IMP";
        internal const string segdescripcion = "SEG";
    }
}
