/*
 * Holds one record of 18 string properties with upper-case names; unlike the other value objects
 * it does not derive from BaseVO and raises no change notifications.
 */
namespace Beltatra.FACT.VO
{
    public class InformeComisionesFenlarexlesVO
    {
        /// <summary>
        /// The constructor is empty, so every property stays null until it is assigned.
        /// </summary>
        public InformeComisionesFenlarexlesVO()
        {
            
        }

        public string ANTIGUEDAD { get; set; }
        public string BIMPOCOMISIONABLE { get; set; }
        public string BIMPOFACTURA { get; set; }
        public string CODCLIENTE { get; set; }
        public string CODFENLAREXL { get; set; }
        public string CODTARIFACLIENTE { get; set; }
        public string FENLAREXL { get; set; }
        public string COMISION { get; set; }
        public string FACTURA { get; set; }
        public string FECHAALTACLIENTE { get; set; }
        /// <summary>
        /// Even FECHAFACTURA, COMISION and PORCENTAJEPROMEDIOAPLICADO are typed as string, so any
        /// parsing or numeric use falls to the caller.
        /// </summary>
        public string FECHAFACTURA { get; set; }
        public string LINEAS { get; set; }
        public string LINEASCOMISIONABLES { get; set; }
        public string PORCENTAJEPROMEDIOAPLICADO { get; set; }
        public string RAZONSOCIAL { get; set; }
        public string SOC { get; set; }
        public string TARIFACLIENTE { get; set; }
        public string TARIFAFENLAREXL { get; set; }
    }
}
