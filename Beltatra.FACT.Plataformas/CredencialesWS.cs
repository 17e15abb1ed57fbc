/*
 * Holds a set of string values for a web service: access fields, an address, origin and
 * destination values, and sender details. Every member is an auto-property that starts as null,
 * and the empty constructor sets nothing.
 */
namespace Beltatra.FACT.Plataformas
{
    public class CredencialesWS
    {
        public CredencialesWS()
        {
        }

        public string WS_AGENCIACARGO { get; set; }
        public string WS_CLIENTE { get; set; }
        public string WS_USUARIO { get; set; }
        public string WS_CLAVE { get; set; }
        public string ORIGENDATOSWS { get; set; }
        public string CP_DESTINO { get; set; }
        public string CP_ORIGEN { get; set; }
        public string POB_DESTINO { get; set; }
        public string POB_ORIGEN { get; set; }
        public string WS_URL { get; set; }
        public string WS_DEPARTAMENTO { get; set; }
        public string WS_RAZONSOCIAL { get; set; }
        public string WS_NIF { get; set; }
        public string WS_TELEFONO { get; set; }
        public string WS_EMAIL { get; set; }

    }
}
