/*
 * Holds a Nombre plus two integers, Ancho and Orden, all starting empty or zero. [Serializable]
 * lets it be serialized inside ColumsMemVO's Lista.
 */
using System;

namespace Beltatra.FACT.Tools.Memoria
{
    [Serializable]
    public class ColmMemVO
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public ColmMemVO()
        {
            Nombre = string.Empty;
            Ancho = 0;
            Orden = 0;
        }

        public string Nombre { get; set; }
        public int Ancho { get; set; }
        public int Orden { get; set; }


    }
}
