/*
 * Describes a shipment to record. grabacionEnvioRequestVO holds the solicitante and canalEntrada,
 * the Rte, Dest and Otrs contact groups, the numBultos, kilos and dimension totals, the service
 * options, and two child lists: listaBultos of BultoCexVO and listaInformacionAdicional of
 * InformacionAdicionalEnvioCexVO. Every quantity, date and flag is a string, so formatting and
 * units are left to whoever fills and reads the object. Nothing here checks that numBultos matches
 * the number of listaBultos entries.
 */
using System.Collections.Generic;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS.VO
{
    public class grabacionEnvioRequestVO
    {
        public grabacionEnvioRequestVO() { }
        public string solicitante { get; set; }
        public string canalEntrada { get; set; }
        public string numEnvio { get; set; }
        public string UBref { get; set; }
        public string refCliente { get; set; }
        public string fecha { get; set; }
        public string codRte { get; set; }
        public string nomRte { get; set; }
        public string nifRte { get; set; }
        public string dirRte { get; set; }
        public string pobRte { get; set; }
        public string codPosNacRte { get; set; }
        public string paisISORte { get; set; }
        public string codPosIntRte { get; set; }
        public string contacRte { get; set; }
        public string telefRte { get; set; }
        public string emailRte { get; set; }
        public string codDest { get; set; }
        public string nomDest { get; set; }
        public string nifDest { get; set; }
        public string dirDest { get; set; }
        public string pobDest { get; set; }
        public string codPosNacDest { get; set; }
        public string paisISODest { get; set; }
        public string codPosIntDest { get; set; }
        public string contacDest { get; set; }
        public string telefDest { get; set; }
        public string emailDest { get; set; }
        public string contacOtrs { get; set; }
        public string telefOtrs { get; set; }
        public string emailOtrs { get; set; }
        public string observac { get; set; }
        /// <summary>
        /// numBultos, kilos, volumen, alto, largo and ancho are strings. Parse them with care,
        /// because no value is validated on assignment and empty or null values are kept as given.
        /// </summary>
        public string numBultos { get; set; }
        public string kilos { get; set; }
        public string volumen { get; set; }
        public string alto { get; set; }
        public string largo { get; set; }
        public string ancho { get; set; }
        public string producto { get; set; }
        public string portes { get; set; }
        public string reembolso { get; set; }
        public string entrSabado { get; set; }
        public string seguro { get; set; }
        public string numEnvioVuelta { get; set; }
        /// <summary>
        /// Both lists stay null unless assigned. Each BultoCexVO repeats the measure fields per
        /// parcel, and its orden is also a string, so sorting by it is textual: for example, "10"
        /// sorts before "2".
        /// </summary>
        public IList<BultoCexVO> listaBultos { get; set; }
        public string codDirecDestino { get; set; }
        public string password { get; set; }

        public IList<InformacionAdicionalEnvioCexVO> listaInformacionAdicional { get; set; }
    }

    public class BultoCexVO
    {
        public BultoCexVO() { }
        public string alto { get; set; }
        public string ancho { get; set; }
        public string codBultoCli { get; set; }
        public string codUnico { get; set; }
        public string descripcion { get; set; }
        public string kilos { get; set; }
        public string largo { get; set; }
        public string observaciones { get; set; }
        public string orden { get; set; }
        public string referencia { get; set; }
        public string volumen { get; set; }
    }
}
