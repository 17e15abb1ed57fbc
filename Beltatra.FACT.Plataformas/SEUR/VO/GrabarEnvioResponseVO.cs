/*
 * Holds a nested data object with a shipment code and two lists of strings, ecbs and
 * parcelNumbers; only settable properties, no logic.
 */
using System.Collections.Generic;

namespace Beltatra.FACT.Plataformas.SEUR.VO
{
    public class GrabarEnvioResponseVO
    {
        public GrabarEnvioResponseVO()
        {

        }
        public data data { get; set; }
    }

    public class data
    {
        public data()
        {

        }

        public string shipmentCode { get; set; }
        public IList<string> ecbs { get; set; }
        public IList<string> parcelNumbers { get; set; }
    }
}
