/*
 * Holds nineteen independent boolean flags as a plain data object with public getters and setters,
 * and has no behavior of its own.
 */
namespace Beltatra.FACT.Ensayo
{
    public class EnsayoVO
    {
        /// <summary>
        /// Sets every flag to false explicitly, which matches the default a bool auto-property
        /// already has, so each new instance starts with all flags off.
        /// </summary>
        public EnsayoVO()
        {
            Personal = false;
            Sociedades = false;
            Clientes = false;
            Zonas = false;
            Impuestos = false;
            PagoFormas = false;
            Tarifas = false;
            Mensajeros = false;
            Departamentos = false;
            DescuentoFacturacion = false;
            DescuentoArticulos = false;
            MapaDivision = false;
            Proveedores = false;
            Vehiculos = false;
            PersonalTipo = false;
            ReglasConsultas = false;
            Articulos = false;
            Provincias = false;
            Paises = false;
        }

        /// <summary>
        /// Each flag is independent: setting one changes no other, and nothing in this class reads
        /// them.
        /// </summary>
        public bool Personal { get; set; }

        public bool Sociedades { get; set; }

        public bool Clientes { get; set; }

        public bool Zonas { get; set; }

        public bool Impuestos { get; set; }

        public bool PagoFormas { get; set; }

        public bool Tarifas { get; set; }

        public bool Mensajeros { get; set; }

        public bool Departamentos { get; set; }

        public bool DescuentoFacturacion { get; set; }

        public bool DescuentoArticulos { get; set; }

        public bool MapaDivision { get; set; }

        public bool Proveedores { get; set; }

        public bool Vehiculos { get; set; }

        public bool PersonalTipo { get; set; }

        public bool ReglasConsultas { get; set; }

        public bool Articulos { get; set; }

        public bool Provincias { get; set; }

        /// <summary>
        /// A new flag needs a property here plus a matching assignment in the constructor to keep
        /// the explicit defaults complete.
        /// </summary>
        public bool Paises { get; set; }
    }
}
