/*
 * Declares an enumeration of twelve named options with explicit integer values from 0 to 11.
 */
namespace Beltatra.FACT.VO
{ 
    public enum ALbsConsultFacturadosEn
    {
        /// <summary>
        /// Being 0, this is the value any unassigned field of this enum type holds.
        /// </summary>
        Sin_Facturar = 0,
        Facturados = 1,
        Todos = 2,
        NoFacturados = 3,
        Albaranes_Fact = 4,
        KO = 5,
        NoFacurados = 6,
        NoTodos = 7,
        No_Importa = 8,
        Sin = 9,
        SoloFacturados = 10,
        SoloNoFacturados = 11
    }
}
