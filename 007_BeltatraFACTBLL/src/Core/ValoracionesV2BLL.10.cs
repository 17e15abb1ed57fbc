namespace Beltatra.FACT.BLL.Core
{
    public partial class ValoracionesV2BLL
    {
    }
}
