/*
 * Holds Clientes, two dates and Sociedades. The parameterless constructor sets the strings to
 * empty and both dates to Commons.VO.UbConstantes.FechaBase.
 */
using System;

namespace Beltatra.FACT.Tools.Memoria
{
    public class FacturasFormMemoriaVO
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public FacturasFormMemoriaVO()
        {
            Clientes = string.Empty;
            FechaI = Commons.VO.UbConstantes.FechaBase;
            FechaO = Commons.VO.UbConstantes.FechaBase;
            Sociedades = string.Empty;
        }

        /// <summary>
        /// Copies its four arguments unchanged, so null strings remain null and the dates are not
        /// checked against each other.
        /// </summary>
        public FacturasFormMemoriaVO(string _Clientes, DateTime _FechaI, DateTime _FechaO, string _Sociedades)
        {
            Clientes = _Clientes;
            FechaI = _FechaI;
            FechaO = _FechaO;
            Sociedades = _Sociedades;
        }

        public string Clientes { get; set; }
        public DateTime FechaI { get; set; }
        public DateTime FechaO { get; set; }
        public string Sociedades { get; set; }
    }
}
