 

/*
 * Copies an UrbanoIncidenciaTipoVO field by field through MemberwiseClone for ICloneable.
 */
namespace Beltatra.FACT.VO
{
    public  partial class UrbanoIncidenciaTipoVO
    {
        public object Clone() {return (UrbanoIncidenciaTipoVO)MemberwiseClone();}
    }
}
