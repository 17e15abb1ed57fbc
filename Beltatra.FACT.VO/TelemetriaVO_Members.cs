 

/*
 * Gives TelemetriaVO a shallow, field-by-field MemberwiseClone copy for ICloneable.
 */
namespace Beltatra.FACT.VO
{
    public  partial class TelemetriaVO
    {
        public object Clone() {return (TelemetriaVO)MemberwiseClone();}
    }
}
