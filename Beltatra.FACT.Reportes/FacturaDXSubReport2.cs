namespace Beltatra.FACT.Reportes
{
    /// <summary>
    /// Subinforme de Factura2Report para los seguros (FacturaSeguroVO) y los anticipos
    /// (FacturaAnticipoVO): las columnas de FacturaDXSubReport, con el valor tal como viene, porque
    /// en los anticipos es un texto.
    /// </summary>
    public class FacturaDXSubReport2 : FacturaDXSubReport
    {
        public FacturaDXSubReport2()
        {
            this.xrLabelValor.TextFormatString = null;
        }
    }
}
