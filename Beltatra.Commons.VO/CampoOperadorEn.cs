namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Lista de operadores de campos
    /// </summary>
    public enum CampoOperadorEn
    {
        /// <summary>
        /// Members are numbered in order from 0, so inserting one shifts every value after it.
        /// </summary>
        Igual = 0,
        Contiene,
        Mayor,
        Menor,
        MayorIgual,
        MenorIgual,
        Diferente,
        Rango,
        ComienzaCon,

        /// <summary>
        /// Otros operadores con que los llamadores marcan el campo
        /// </summary>
        Distinto,
        Default,
        Deferente,
        DiferenteLista,
        Dos_Puntos,
        IGUAL,
        IgualREntreValores,
        MasOMenos,
        MayorQue,
        MenorQue,
        PorCiento,
        Sondeo
    }

}
