/*
 * Pairs a Nombre with a list of ColmMemVO. The constructor creates an empty list, so a new
 * instance's Lista is not null unless later set to null.
 */
using System;
using System.Collections.Generic;

namespace Beltatra.FACT.Tools.Memoria
{
    [Serializable]
    public class ColumsMemVO
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public ColumsMemVO()
        {
            Nombre = string.Empty;
            Lista = new List<ColmMemVO>();
        }

        public string Nombre { get; set; }
        public List<ColmMemVO> Lista { get; set; }
    }
}
