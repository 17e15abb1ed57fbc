/*
 * Holds a postal code with its town and province as strings. The three-argument constructor
 * left-pads a four-character code with one zero; the empty constructor starts all three as empty
 * strings.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class CP
    {
        public CP()
        {
            CodigoPostal = string.Empty;
            Poblacion = string.Empty;
            Provincia = string.Empty;
        }

        public CP(string _CodigoPostal, string _Poblacion, string _Provincia)
        {
            CodigoPostal = _CodigoPostal;
            Poblacion = _Poblacion;
            Provincia = _Provincia;

            // For example "8001" is stored as "08001". Codes of any other length are kept as
            // given.
            if (_CodigoPostal.Length == 4)
                CodigoPostal = "0" + CodigoPostal;
        }

        public string CodigoPostal { get; set; }

        public string Poblacion { get; set; }

        public string Provincia { get; set; }
    }
}
