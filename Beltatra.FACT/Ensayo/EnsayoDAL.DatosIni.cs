/*
 * Fills the static fields of EnsayoDAL with a fixed set of sample address, client-address and
 * tariff objects and six time-of-day values, all built from literal constants. DatosIni is the
 * single entry point. Apart from those literals, the only thing it reads is Tarifas, whose first
 * four elements it passes into the four TarifaVO objects, so Tarifas must already hold at least
 * four entries when it runs. Every value it builds goes into static state shared by the other
 * members of the partial class, and each call replaces all of them with fresh instances.
 */
using System;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using CefSharp;
using Beltatra.Commons.DAL;
using SkiaSharp;
using SkiaSharp.Views.Desktop;
using DevExpress.XtraReports.UI;

namespace Beltatra.FACT.Ensayo
{
    internal partial class EnsayoDAL
    {
        /// <summary>
        /// Runs its assignments top to bottom with no branching or checks. The only step that can
        /// throw is the indexing of Tarifas, which fails if Tarifas is null or holds fewer than
        /// four elements. In that case the address fields assigned before it keep their new
        /// objects, while the tariff and time fields keep whatever they held before the call.
        /// </summary>
        internal static void DatosIni()
        {
            // Dir1 to Dir5 are DireccionVO objects that share most arguments, so each differs from
            // the others in only a few positions. All five pass the same postal code, bank text,
            // schedule texts and note texts, and the same trailing decimal.Zero and false.
            Dir1 = new DireccionVO("", "", "Calle Mayor 1, 1A", "46021", "Valencia", "E", "Contacto Uno", "ES", "Zona Este", "Spain", "+34 960 000 001", "+34 600 000 001", "contacto@empresa.example", "Calle del Almacén 1", "Bankinter", "Horario de mañana", "Horario de tarde", "Sábados", "Entrega en horario fenlarexl", "Avisar antes de la entrega", "Sin observaciones", decimal.Zero, false);
            Dir2 = new DireccionVO("", "", "Avenida del Puerto 2, 2", "46021", "Valencia", "E", "Contacto Dos", "", "Zona Centro", "Spain", "+34 960 000 002", "+34 600 000 002", "info@empresa.example", "Calle del Almacén 2", "Bankinter", "Horario de mañana", "Horario de tarde", "Sábados", "Entrega en horario fenlarexl", "Avisar antes de la entrega", "Sin observaciones", decimal.Zero, false);
            // Dir3 and Dir4 differ only in the city text, the contact name and the two-letter
            // code, EU against ES. Their phones, email, zone and warehouse text are identical, so
            // any comparison between these two objects can only be decided by those three fields.
            Dir3 = new DireccionVO("", "", "Madrid", "46021", "Tarragona", "E", "Contacto Tres", "EU", "Zona Norte", "Spain", "+34 960 000 003", "+34 600 000 002", "contacto@empresa.example", "Calle del Almacén 3", "Bankinter", "Horario de mañana", "Horario de tarde", "Sábados", "Entrega en horario fenlarexl", "Avisar antes de la entrega", "Sin observaciones", decimal.Zero, false);
            Dir4 = new DireccionVO("", "", "Madrid", "46021", "Quart de Poblet", "E", "Contacto Cuatro", "ES", "Zona Norte", "Spain", "+34 960 000 003", "+34 600 000 002", "contacto@empresa.example", "Calle del Almacén 3", "Bankinter", "Horario de mañana", "Horario de tarde", "Sábados", "Entrega en horario fenlarexl", "Avisar antes de la entrega", "Sin observaciones", decimal.Zero, false);
            Dir5 = new DireccionVO("", "", "Cl. San Ignacio", "46021", "Numancia de la Sagra", "E", "Contacto Cinco", "EU", "Zona Sur", "Spain", "+34 960 000 003", "+34 600 000 002", "contacto@empresa.example", "Calle del Almacén 5", "Bankinter", "Horario de mañana", "Horario de tarde", "Sábados", "Entrega en horario fenlarexl", "Avisar antes de la entrega", "Sin observaciones", decimal.Zero, false);
            // CDir1 to CDir5 keep the same postal code, city, phones, email, zone and bank text.
            // They vary the country text across Spain, Portugal, Germany, France and Italy, along
            // with the street, the name and the warehouse number from 11 to 15.
            CDir1 = new DireccionVO("", "", "Calle Mayor 11, 1B", "46021", "Valencia", "E", "Cliente Uno", "ES", "Zona Geográfica Domicilio Cliente", "Spain", "+34 960 000 010", "+34 600 000 010", "cliente@empresa.example", "Calle del Almacén 11", "Banco Ejemplo", "Horario de mañana", "Horario de tarde", "Sábados", "Entrega en horario fenlarexl", "Avisar antes de la entrega", "Sin observaciones", decimal.Zero, false);
            CDir2 = new DireccionVO("", "", "Avenida del Puerto 12, 2", "46021", "Valencia", "E", "Cliente Dos", "ES", "Zona Geográfica Domicilio Cliente", "Portugal", "+34 960 000 010", "+34 600 000 010", "cliente@empresa.example", "Calle del Almacén 12", "Banco Ejemplo", "Horario de mañana", "Horario de tarde", "Sábados", "Entrega en horario fenlarexl", "Avisar antes de la entrega", "Sin observaciones", decimal.Zero, false);
            CDir3 = new DireccionVO("", "", "Tres Cantos, Madrid", "46021", "Valencia", "E", "Cliente Tres", "ES", "Zona Geográfica Domicilio Cliente", "Germany", "+34 960 000 010", "+34 600 000 010", "cliente@empresa.example", "Calle del Almacén 13", "Banco Ejemplo", "Horario de mañana", "Horario de tarde", "Sábados", "Entrega en horario fenlarexl", "Avisar antes de la entrega", "Sin observaciones", decimal.Zero, false);
            CDir4 = new DireccionVO("", "", "C/ Ejemplo 14 3º", "46021", "Valencia", "E", "Cliente Cuatro", "ES", "Zona Geográfica Domicilio Cliente", "France", "+34 960 000 010", "+34 600 000 010", "cliente@empresa.example", "Calle del Almacén 14", "Banco Ejemplo", "Horario de mañana", "Horario de tarde", "Sábados", "Entrega en horario fenlarexl", "Avisar antes de la entrega", "Sin observaciones", decimal.Zero, false);
            CDir5 = new DireccionVO("", "", "C/ Ejemplo 15 3º", "46021", "Valencia", "E", "Cliente Cinco", "ES", "Zona Geográfica Domicilio Cliente", "Italy", "+34 960 000 010", "+34 600 000 010", "cliente@empresa.example", "Calle del Almacén 15", "Banco Ejemplo", "Horario de mañana", "Horario de tarde", "Sábados", "Entrega en horario fenlarexl", "Avisar antes de la entrega", "Sin observaciones", decimal.Zero, false);

            // CliDireccionVO takes a different argument list from DireccionVO, and its last eight
            // arguments are written one per line. CCDir1 to CCDir3 reuse the street, name, country
            // and warehouse number of CDir1 to CDir3 respectively, for example Calle Mayor 11,
            // Cliente Uno, Spain and Almacén 11 for the first pair.
            CCDir1 = new CliDireccionVO("", "", "Calle Mayor 11, 1B", "Sede fiscal 1", "E", "46021", "Comunidad Valenciana", "Cliente Uno", "ES", "Zona Geográfica Domicilio Cliente", "Spain", "+34 960 000 010", "+34 600 000 010", "cliente@empresa.example",
                "Calle del Almacén 11",
                "Banco Ejemplo",
                "España",
                "Calle Banco 1, 28001, Madrid, España. Bankinter",
                "28001",
                "Madrid",
                "Calle del Almacén 11 (Sede Logística del cliente), 46015, Valencia, Valencia, España.",
                "Calle del Almacén 11 (Sede Logística del cliente)");


            CCDir2 = new CliDireccionVO("", "", "Avenida del Puerto 12, 2", "Sede fiscal 2", "E", "46021", "Comunidad Valenciana", "Cliente Dos", "ES", "Zona Geográfica Domicilio Cliente", "Portugal", "+34 960 000 010", "+34 600 000 010", "cliente@empresa.example",
                "Calle del Almacén 12",
                "Banco Ejemplo",
                "España",
                "Calle Banco 2, 28001, Madrid, España. Bankinter",
                "28001",
                "Madrid",
                "Calle del Almacén 12 (Sede Logística del cliente), 46021, Valencia, Valencia, España.",
                "Calle del Almacén 12 (Sede Logística del cliente)");

            CCDir3 = new CliDireccionVO("", "", "Tres Cantos, Madrid", "Sede fiscal 3", "E", "46021", "Comunidad Valenciana", "Cliente Tres", "ES", "Zona Geográfica Domicilio Cliente", "Germany", "+34 960 000 010", "+34 600 000 010", "cliente@empresa.example",
                "Calle del Almacén 13",
                "Banco Ejemplo",
                "España",
                "Calle Banco 3, 28001, Madrid, España. Bankinter",
                "28001",
                "Madrid",
                "Calle del Almacén 13 (Sede Logística del cliente), 46007, Tarragona, Valencia, España.",
                "Calle del Almacén 13 (Sede Logística del cliente)");

            // CCDir4 passes exactly the same arguments as CCDir1 except the fourth, Sede fiscal 4
            // instead of Sede fiscal 1, so the two objects differ in that one field only. CCDir5
            // and CCDir6 repeat CCDir2 and CCDir3 in the same way, changing only that fourth
            // argument.
            CCDir4 = new CliDireccionVO("", "", "Calle Mayor 11, 1B", "Sede fiscal 4", "E", "46021", "Comunidad Valenciana", "Cliente Uno", "ES", "Zona Geográfica Domicilio Cliente", "Spain", "+34 960 000 010", "+34 600 000 010", "cliente@empresa.example",
                "Calle del Almacén 11",
                "Banco Ejemplo",
                "España",
                "Calle Banco 1, 28001, Madrid, España. Bankinter",
                "28001",
                "Madrid",
                "Calle del Almacén 11 (Sede Logística del cliente), 46015, Valencia, Valencia, España.",
                "Calle del Almacén 11 (Sede Logística del cliente)");

            CCDir5 = new CliDireccionVO("", "", "Avenida del Puerto 12, 2", "Sede fiscal 5", "E", "46021", "Comunidad Valenciana", "Cliente Dos", "ES", "Zona Geográfica Domicilio Cliente", "Portugal", "+34 960 000 010", "+34 600 000 010", "cliente@empresa.example",
                "Calle del Almacén 12",
                "Banco Ejemplo",
                "España",
                "Calle Banco 2, 28001, Madrid, España. Bankinter",
                "28001",
                "Madrid",
                "Calle del Almacén 12 (Sede Logística del cliente), 46021, Valencia, Valencia, España.",
                "Calle del Almacén 12 (Sede Logística del cliente)");

            CCDir6 = new CliDireccionVO("", "", "Tres Cantos, Madrid", "Sede fiscal 6", "E", "46021", "Comunidad Valenciana", "Cliente Tres", "ES", "Zona Geográfica Domicilio Cliente", "Germany", "+34 960 000 010", "+34 600 000 010", "cliente@empresa.example",
                "Calle del Almacén 13",
                "Banco Ejemplo",
                "España",
                "Calle Banco 3, 28001, Madrid, España. Bankinter",
                "28001",
                "Madrid",
                "Calle del Almacén 13 (Sede Logística del cliente), 46007, Tarragona, Valencia, España.",
                "Calle del Almacén 13 (Sede Logística del cliente)");


            // Each tariff takes its first argument from Tarifas by position, 0 for TAR01 up to 3
            // for TAR04. Each also gets its own new BindingList of TarifaLineaVO, so lines added
            // to one tariff's list do not appear in another's. new decimal(0.5) converts the
            // double 0.5, which is exactly representable, so the stored value is exactly 0.5, and
            // new decimal(2) comes from an int.
            TAR01 = new TarifaVO(Tarifas[0], "Tarifa de ensayo 1", new BindingList<TarifaLineaVO>(), "", decimal.Zero, "Fecha", decimal.Zero, new decimal(2), new decimal(20), "Importe", new decimal(0.5), new decimal(1), new decimal(60), "Peso", new decimal(0.5), new decimal(1), new decimal(60), "Largo", new decimal(8), decimal.Zero, new decimal(9999999), "Normal", "Recogida", decimal.Zero, decimal.Zero, new decimal(9999999), "Destino", decimal.Zero, decimal.Zero, new decimal(9999999), "Dias", decimal.Zero, decimal.Zero, new decimal(9999999), "Horas", decimal.Zero, decimal.Zero, new decimal(9999999), "PesoVol", decimal.Zero, decimal.Zero, new decimal(9999999), "Plantilla", decimal.Zero, decimal.Zero, new decimal(9999999), "Puntos", decimal.Zero, decimal.Zero, new decimal(9999999), "RotaPack", "", decimal.Zero, decimal.Zero, new decimal(99999), "", decimal.Zero, decimal.Zero, new decimal(99999));
            // TAR02 to TAR04 repeat TAR01's argument list word for word apart from the Tarifas
            // index and the name text, so these four objects differ only in those two values.
            TAR02 = new TarifaVO(Tarifas[1], "Tarifa de ensayo 2", new BindingList<TarifaLineaVO>(), "", decimal.Zero, "Fecha", decimal.Zero, new decimal(2), new decimal(20), "Importe", new decimal(0.5), new decimal(1), new decimal(60), "Peso", new decimal(0.5), new decimal(1), new decimal(60), "Largo", new decimal(8), decimal.Zero, new decimal(9999999), "Normal", "Recogida", decimal.Zero, decimal.Zero, new decimal(9999999), "Destino", decimal.Zero, decimal.Zero, new decimal(9999999), "Dias", decimal.Zero, decimal.Zero, new decimal(9999999), "Horas", decimal.Zero, decimal.Zero, new decimal(9999999), "PesoVol", decimal.Zero, decimal.Zero, new decimal(9999999), "Plantilla", decimal.Zero, decimal.Zero, new decimal(9999999), "Puntos", decimal.Zero, decimal.Zero, new decimal(9999999), "RotaPack", "", decimal.Zero, decimal.Zero, new decimal(99999), "", decimal.Zero, decimal.Zero, new decimal(99999));
            TAR03 = new TarifaVO(Tarifas[2], "Tarifa de ensayo 3", new BindingList<TarifaLineaVO>(), "", decimal.Zero, "Fecha", decimal.Zero, new decimal(2), new decimal(20), "Importe", new decimal(0.5), new decimal(1), new decimal(60), "Peso", new decimal(0.5), new decimal(1), new decimal(60), "Largo", new decimal(8), decimal.Zero, new decimal(9999999), "Normal", "Recogida", decimal.Zero, decimal.Zero, new decimal(9999999), "Destino", decimal.Zero, decimal.Zero, new decimal(9999999), "Dias", decimal.Zero, decimal.Zero, new decimal(9999999), "Horas", decimal.Zero, decimal.Zero, new decimal(9999999), "PesoVol", decimal.Zero, decimal.Zero, new decimal(9999999), "Plantilla", decimal.Zero, decimal.Zero, new decimal(9999999), "Puntos", decimal.Zero, decimal.Zero, new decimal(9999999), "RotaPack", "", decimal.Zero, decimal.Zero, new decimal(99999), "", decimal.Zero, decimal.Zero, new decimal(99999));
            // TAR04 reads Tarifas[3], the highest index used here, which is why Tarifas needs at
            // least four elements before this method runs.
            TAR04 = new TarifaVO(Tarifas[3], "Tarifa de ensayo 4", new BindingList<TarifaLineaVO>(), "", decimal.Zero, "Fecha", decimal.Zero, new decimal(2), new decimal(20), "Importe", new decimal(0.5), new decimal(1), new decimal(60), "Peso", new decimal(0.5), new decimal(1), new decimal(60), "Largo", new decimal(8), decimal.Zero, new decimal(9999999), "Normal", "Recogida", decimal.Zero, decimal.Zero, new decimal(9999999), "Destino", decimal.Zero, decimal.Zero, new decimal(9999999), "Dias", decimal.Zero, decimal.Zero, new decimal(9999999), "Horas", decimal.Zero, decimal.Zero, new decimal(9999999), "PesoVol", decimal.Zero, decimal.Zero, new decimal(9999999), "Plantilla", decimal.Zero, decimal.Zero, new decimal(9999999), "Puntos", decimal.Zero, decimal.Zero, new decimal(9999999), "RotaPack", "", decimal.Zero, decimal.Zero, new decimal(99999), "", decimal.Zero, decimal.Zero, new decimal(99999));

            // All six DateTime values sit on 1 January 1900, so only the time of day varies
            // between them and comparing any two depends on hours alone. Hmi to Hmo spans 08:00 to
            // 14:00, six hours, and Hti to Hto spans 16:00 to 20:00, four hours.
            Hmi = new DateTime(1900, 1, 1, 8, 0, 0);
            Hmo = new DateTime(1900, 1, 1, 14, 0, 0);
            Hti = new DateTime(1900, 1, 1, 16, 0, 0);
            Hto = new DateTime(1900, 1, 1, 20, 0, 0);
            // Hsi and Hso hold the same times as Hmi and Hmo, 08:00 and 14:00, but are separate
            // DateTime values. Because DateTime is an immutable value type, reassigning one of
            // these fields later never changes the other.
            Hsi = new DateTime(1900, 1, 1, 8, 0, 0);
            Hso = new DateTime(1900, 1, 1, 14, 0, 0);


        }
    }
}
