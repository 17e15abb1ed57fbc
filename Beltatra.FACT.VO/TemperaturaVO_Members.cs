 

namespace Beltatra.FACT.VO
{
    public  partial class TemperaturaVO
    {
        /// <summary>
        /// Shallow copy. All fields are value types or immutable strings.
        /// </summary>
        public object Clone() {return (TemperaturaVO)MemberwiseClone();}

        /// <summary>
        /// Package of the reading, shown beside it in the records grid.
        /// </summary>
        public string ID_PAQUETE__PAQUETE { get; set; }
        public string NUMERO__PAQUETE { get; set; }
    }
}
