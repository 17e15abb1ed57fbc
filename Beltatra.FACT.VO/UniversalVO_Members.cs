 

/*
 * Copies a UniversalVO field by field through MemberwiseClone for ICloneable.
 */
namespace Beltatra.FACT.VO
{
    public  partial class UniversalVO
    {
        public object Clone() {return (UniversalVO)MemberwiseClone();}
    }
}
