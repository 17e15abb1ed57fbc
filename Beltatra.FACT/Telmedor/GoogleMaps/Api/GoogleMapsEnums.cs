namespace Telmedor.GoogleMaps.Api
{
    /// <summary>
    /// Travel mode used for distance calculations.
    /// </summary>
    public enum DistanciaModoEn
    {
        Conduciendo,
        Caminando,
        Bicicleta
    }

    /// <summary>
    /// Members use accented letters, which C# allows. Centro_Fenlarexl uses an underscore where a
    /// space cannot appear.
    /// </summary>
    public enum ViasEn
    {
        Acceso,
        Acera,
        Alameda,
        Autopista,
        Autovía,
        Avenida,
        Centro_Fenlarexl,
        Calle,
        Callejón,
        Camino,
        Cañada,
        Carrera,
        Carretera,
        Cuesta,
        Glorieta,
        Pasadizo,
        Pasaje,
        Paseo,
        Plaza,
        Rambla,
        Ronda,
        Sendero,
        Travesía,
        Urbanización,
        Vía
    }
}
