namespace Beltatra.FACT.Plataformas.SEUR.VO
{
    internal class ObtenerEstadoRequestVO
    {
        /// <summary>
        /// All five arguments are strings taken by position, so swapping two still compiles; uBref
        /// comes first and refType second.
        /// </summary>
        public ObtenerEstadoRequestVO(string uBref, string refType, string idNumber, string accountNumber, string businessUnit)
        {
            UBref = uBref;
            this.refType = refType;
            this.idNumber = idNumber;
            this.accountNumber = accountNumber;
            this.businessUnit = businessUnit;
        }

        public string UBref { get; set; } //string Yes Referencia de envío SEUR. (Longitud máxima de 16 caracteres)
        public string refType { get; set; } //string Yes Tipo de referencia de la resolución
        public string idNumber { get; set; } //string No Referencia del cliente de expedición
        public string accountNumber { get; set; } //string No Código del cliente. Obligatorio si el tipo de referencia es  UBref (7 digits en caso de no haberlo recibido en los parámetros de entrada)
        public string businessUnit { get; set; } //string No Unidad de negocio
    }
}
