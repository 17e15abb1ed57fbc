/*
 * Plain holder pairing a client and an urban tariff with an article VAT value and two flags. Its
 * auto-properties raise no change notifications and start at their defaults.
 */
namespace Beltatra.FACT.VO
{
    public class ClienteTarifaUrbanoArticuloPrecioIvaVO
    {
        public ClienteTarifaUrbanoArticuloPrecioIvaVO()
        {
        }

        public ClienteVO Cliente { get; set; }
        public TarifaUrbanoVO TarifaUrbano { get; set; }

        public decimal IvaArticulo { get; set; }

        public bool NoAplicaSeguro { get; set; }

        public bool NoAplicaDescuento { get; set; }
    }
}
