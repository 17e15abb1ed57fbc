namespace Beltatra.FACT.Forms.Albaranes
{
    /// <summary>
    /// Ventanas de facturación de la consulta de albaranes cuyos privilegios se comprueban. Los
    /// números siguen la serie de Albaranes de PesonaVentanaEn (170-175).
    /// </summary>
    public enum Ventanas
    {
        Albaranes_Facturacion = 176,
        Albaranes_Certificacion = 177
    }
}
