namespace Beltatra.FACT.BLL
{
    public partial class TarifasExcelBLL
    {
    }
}
