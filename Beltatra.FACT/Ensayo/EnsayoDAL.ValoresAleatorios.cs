using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using System.Dynamic;

namespace Beltatra.FACT.Ensayo
{
    internal partial class EnsayoDAL
    {
        /// <summary>
        /// Obtiene un nombre de calle aletorio
        /// </summary>
        private string CallesGet()
        {
            // Every getter here picks the same way: Random.Next gets an exclusive upper bound
            // below the array length, so the index always falls inside a non-empty array. An empty
            // array makes that bound -1, and Random.Next throws ArgumentOutOfRangeException. A
            // one-element array gives Next(0), which returns 0.
            int index = random.Next(Calles.Length - 1);
            // All getters draw from the same random field, so changing the order or number of
            // calls changes which values later getters return.
            return Calles[index];
        }

        /// <summary>
        /// Obtiene un nombre de cliente aletorio
        /// </summary>
        private string ClienteGet()
        {
            int index = random.Next(Clientes.Length - 1);
            return Clientes[index];
        }

        /// <summary>
        /// Obtiene un nombre de mensajero aletorio
        /// </summary>
        private string MensajerosGet()
        {
            int index = random.Next(Mensajeros.Length - 1);
            return Mensajeros[index];
        }


        /// <summary>
        /// Obtiene un nombre de persona aletorio
        /// </summary>
        private string NombresGet()
        {
            int index = random.Next(Nombres.Length - 1);
            return Nombres[index];
        }


        /// <summary>
        /// Obtiene un nombre fenlarexl aletorio
        /// </summary>
        private string NombresFenlarexlesGet()
        {
            int index = random.Next(NombresFenlarexles.Length - 1);
            return NombresFenlarexles[index];
        }


        /// <summary>
        /// Obtiene un nombre de servicio nacional
        /// </summary>
        private string ServiciosNacionalesGet()
        {
            int index = random.Next(ServiciosNacionales.Length - 1);
            return ServiciosNacionales[index];
        }
        /// <summary>
        /// Obtiene un nombre de servicio urbano
        /// </summary>
        private string ServiciosUrbanosGet()
        {
            int index = random.Next(ServiciosUrbanos.Length - 1);
            return ServiciosUrbanos[index];
        }


        /// <summary>
        /// Obtiene una zona de destino aletoria
        /// </summary>
        private string ZonasGet()
        {
            int index = random.Next(ZonasDestino.Length - 1);
            return ZonasDestino[index];
        }


        /// <summary>
        /// Obtiene un peso aletorio
        /// </summary>
        private decimal KilosGet()
        {
            // The weight is returned exactly as stored, so a test shipment carries the same
            // decimal precision as the entries in Kilos.
            int index = random.Next(Kilos.Length - 1);
            return Kilos[index];
        }

        /// <summary>
        /// Obtiene una medida aletoria
        /// </summary>
        private decimal MedidasGet()
        {
            // Measures come straight from Medidas with no rounding or scaling, so any unit or
            // precision change belongs in that array.
            int index = random.Next(Medidas.Length - 1);
            return Medidas[index];
        }

        /// <summary>
        /// Obtiene un número de bultos aletorio
        /// </summary>
        private int BultosGet()
        {
            // Package counts are never computed, so a count can only appear in a shipment if it is
            // an entry in Bultos.
            int index = random.Next(Bultos.Length - 1);
            return Bultos[index];
        }


        /// <summary>
        /// Obtiene un email aletorio
        /// </summary>
        private string EmailsGet()
        {
            int index = random.Next(Emails.Length - 1);
            return Emails[index];
        }


        /// <summary>
        /// Obtiene un tiempo de tránsito nacional aletorio
        /// </summary>
        private int TransitoNacionalGet()
        {
            int index = random.Next(TransitoNacional.Length - 1);
            return TransitoNacional[index];
        }
        /// <summary>
        /// Obtiene un valor de tránsito completo aletorio
        /// </summary>
        private int TransitoCompletoGet()
        {
            int index = random.Next(TransitoCompleto.Length - 1);
            return TransitoCompleto[index];
        }

        /// <summary>
        /// Obtiene una identificación de cliente aletoria
        /// </summary>
        private string IdentificacionClientesGet()
        {
            int index = random.Next(IdentificacionClientes.Length - 1);
            return IdentificacionClientes[index];
        }

        /// <summary>
        /// Obtiene un teléfono aletorio
        /// </summary>
        private string TelefonosGet()
        {
            int index = random.Next(Telefonos.Length - 1);
            return Telefonos[index];
        }

        /// <summary>
        /// Obtiene un código postal aletorio
        /// </summary>
        private string CodigosPostalesGet()
        {
            int index = random.Next(CodigosPostales.Length - 1);
            return CodigosPostales[index];
        }


        /// <summary>
        /// Obtiene una población aletoria
        /// </summary>
        private string MadridPoblacionesGet()
        {
            int index = random.Next(MadridPoblaciones.Length - 1);
            return MadridPoblaciones[index];
        }



        /// <summary>
        /// Obtiene un valor lógico aletorio
        /// </summary>
        private bool LogicoGet()
        {
            // The flag is read from Logicos rather than drawn from Random directly, so which
            // values can appear, and how often, depends on that array's contents.
            int index = random.Next(Logicos.Length - 1);
            return Logicos[index];
        }


        /// <summary>
        /// Obtiene una matrícula de vehículo aletoria
        /// </summary>
        private string VehiculoGet()
        {
            int index = random.Next(Vehiculos.Length - 1);
            return Vehiculos[index];
        }

        /// <summary>
        /// Obtiene un tipo de vía aletorio
        /// </summary>
        private string ViasNombresGet()
        {
            int index = random.Next(ViasNombres.Length - 1);
            return ViasNombres[index];
        }
        /// <summary>
        /// Obtiene un nombre de vía aletorio
        /// </summary>
        private string ViaGet()
        {
            int index = random.Next(Vias.Length - 1);
            return Vias[index];
        }
    }
}
