 

namespace Beltatra.FACT.VO
{
    public  partial class TemperaturaVO
    {
        /// <summary>
        /// Shallow copy. All fields are value types or immutable strings.
        /// </summary>
        public object Clone() {return (TemperaturaVO)MemberwiseClone();}
    }
}
