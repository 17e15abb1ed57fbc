namespace Beltatra.FACT.VO
{ 
    public enum ALbsConsultFacturadosEn
    {
        Sin_Facturar = 0,
        Facturados = 1,
        Todos = 2,
    }
}
