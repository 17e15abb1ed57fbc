namespace Beltatra.Commons.VO
{
    public enum CampoTipoEn
    {
        /// <summary>
        /// String is 0 and so is the value of an unset CampoTipoEn. Later members count up from it.
        /// </summary>
        String = 0,
        Int,
        Long,
        DateTime,
        Decimal,
        Bool,
        Enumerado,

        /// <summary>
        /// Otros tipos con que los llamadores marcan el campo (reglas y consultas por campo)
        /// </summary>
        Texto,
        ADOCampo,
        Accion,
        Binario,
        CONTIENE,
        CodID,
        Enum,
        Fecha,
        Logico,
        Num,
        Numero,
        Parametro,
        TEXTO,
        Visible
    }

}
