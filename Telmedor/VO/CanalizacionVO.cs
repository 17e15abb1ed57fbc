/*
 * Carries an address with its routing values (route, zones, kilometre data) together with the
 * contact details of an agency, as plain auto-properties with no logic. Both constructors fill all
 * twenty-one properties: the parameterless one sets every string to empty, both flags to false and
 * both numbers to zero, while the other copies each argument in parameter order.
 */
namespace Telmedor.VO
{
    public class CanalizacionVO
    {
        /// <summary>
        /// Strings start empty rather than null, so a default instance never exposes a null string
        /// until a caller assigns one.
        /// </summary>
        public CanalizacionVO()
        {
            Ruta = string.Empty;
            CodigoPostal = string.Empty;
            Poblacion = string.Empty;
            CodProvincia = string.Empty;
            TipoVia = string.Empty;
            Calle = string.Empty;
            Numero = string.Empty;
            Zona = string.Empty;
            ZonaSR = string.Empty;
            Callejero = false;
            KM0 = false;
            Kilometros = 0M;

            AgenciaCodigo = string.Empty;
            AgenciaNombre = string.Empty;
            AgenciaDireccion = string.Empty;
            AgenciaPoblacion = string.Empty;
            AgenciaProvincia = string.Empty;
            AgenciaCP = string.Empty;
            AgenciaTelefono = string.Empty;
            AgenciaEmail = string.Empty;
            PoblacionNumeroId = 0;
        }
        /// <summary>
        /// Copies arguments without checks, so a null string passes straight through and undoes the
        /// empty-string default. With twenty-one positional parameters, adjacent strings of the
        /// same type such as _Zona and _ZonaSR are easy to swap without any compiler error.
        /// </summary>
        public CanalizacionVO(string _Ruta, string _CodigoPostal, string _Poblacion, string _CodProvincia, string _TipoVia, string _Calle, string _Numero, string _Zona, string _ZonaSR, bool _Callejero, bool _KM0, decimal _Kilometros, string _AgenciaCodigo, string _AgenciaNombre, string _AgenciaDireccion, string _AgenciaPoblacion, string _AgenciaProvincia, string _AgenciaCP, string _AgenciaTelefono, string _AgenciaEmail, int _PoblacionNumeroId)
        {
            Ruta = _Ruta;
            CodigoPostal = _CodigoPostal;
            Poblacion = _Poblacion;
            CodProvincia = _CodProvincia;
            TipoVia = _TipoVia;
            Calle = _Calle;
            Numero = _Numero;
            Zona = _Zona;
            ZonaSR = _ZonaSR;
            Callejero = _Callejero;
            KM0 = _KM0;
            Kilometros = _Kilometros;

            AgenciaCodigo = _AgenciaCodigo;
            AgenciaNombre = _AgenciaNombre;
            AgenciaDireccion = _AgenciaDireccion;
            AgenciaPoblacion = _AgenciaPoblacion;
            AgenciaProvincia = _AgenciaProvincia;
            AgenciaCP = _AgenciaCP;
            AgenciaTelefono = _AgenciaTelefono;
            AgenciaEmail = _AgenciaEmail;
            PoblacionNumeroId = _PoblacionNumeroId;
        }
        public string Ruta { get; set; }
        public string CodigoPostal { get; set; }
        public string Poblacion { get; set; }
        public string CodProvincia { get; set; }
        public string TipoVia { get; set; }
        public string Calle { get; set; }
        public string Numero { get; set; }
        public string Zona { get; set; }
        public string ZonaSR { get; set; }
        /// <summary>
        /// Callejero, KM0 and Kilometros are independent; setting KM0 does not change Kilometros.
        /// </summary>
        public bool Callejero { get; set; }
        public bool KM0 { get; set; }
        public decimal Kilometros { get; set; }
        public string AgenciaCodigo { get; set; }
        public string AgenciaNombre { get; set; }
        public string AgenciaDireccion { get; set; }
        public string AgenciaPoblacion { get; set; }
        public string AgenciaProvincia { get; set; }
        public string AgenciaCP { get; set; }
        public string AgenciaTelefono { get; set; }
        public string AgenciaEmail { get; set; }
        /// <summary>
        /// Numeric id kept apart from the Poblacion text; nothing ties the two together.
        /// </summary>
        public int PoblacionNumeroId { get; set; }

    }
}
