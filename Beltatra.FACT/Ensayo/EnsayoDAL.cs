/*
 * Holds the shared state and the small sample arrays that the random getters in the other
 * EnsayoDAL parts draw from. Most fields are static, so every instance and the static list
 * builders see the same values. ListadoErrores, FechasListado, random and ClientesCodigosListado
 * belong to each instance. Each getter indexes one of these arrays through the shared random
 * field.
 */
using System;
using System.ComponentModel;
using Beltatra.FACT.VO;
using Telmedor.VO;
using Beltatra.Commons.Tools;
using System.Media;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.Ensayo
{
    partial class EnsayoDAL
    {
        #region Anatomia de la clase
        #region Atributos
        /// <summary>
        /// Static, so a single list is shared by every instance in the assembly; replacing or
        /// editing it affects them all.
        /// </summary>
        internal static BindingList<PersonaVO> PersonalListado;
        /// <summary>
        /// Instance field, unlike the shared static sample data, so each EnsayoDAL keeps its own
        /// list of failed AlbaranEnsayoVO entries.
        /// </summary>
        public BindingList<AlbaranEnsayoVO> ListadoErrores;
        /// <summary>
        /// Instance field, null until assigned, so each EnsayoDAL has its own list of dates.
        /// </summary>
        BindingList<DateTime> FechasListado;
        /// <summary>
        /// A reference field, null until an instance is assigned.
        /// </summary>
        Random random;
        /// <summary>
        /// Per-instance list of code/description pairs from the Commons library, null until
        /// assigned.
        /// </summary>
        BindingList<Beltatra.Commons.VO.CodDescVO> ClientesCodigosListado;
        /// <summary>
        /// Static and null until assigned, so these five slots are shared by all instances and must
        /// be set before anything reads them.
        /// </summary>
        internal static DireccionVO Dir1;
        internal static DireccionVO Dir2;
        internal static DireccionVO Dir3;
        internal static DireccionVO Dir4;
        internal static DireccionVO Dir5;
        /// <summary>
        /// A second group of five DireccionVO slots, separate from Dir1 to Dir5 and also null until
        /// assigned.
        /// </summary>
        internal static DireccionVO CDir1;
        internal static DireccionVO CDir2;
        internal static DireccionVO CDir3;
        internal static DireccionVO CDir4;
        internal static DireccionVO CDir5;
        /// <summary>
        /// Six CliDireccionVO slots, one more than each DireccionVO group, all null until assigned.
        /// </summary>
        internal static CliDireccionVO CCDir1;
        internal static CliDireccionVO CCDir2;
        internal static CliDireccionVO CCDir3;
        internal static CliDireccionVO CCDir4;
        internal static CliDireccionVO CCDir5;
        internal static CliDireccionVO CCDir6;
        /// <summary>
        /// Four static TarifaVO slots, null until assigned and shared by every instance.
        /// </summary>
        internal static TarifaVO TAR01;
        internal static TarifaVO TAR02;
        internal static TarifaVO TAR03;
        internal static TarifaVO TAR04;
        /// <summary>
        /// DateTime is a value type, so these read DateTime.MinValue rather than null until
        /// assigned.
        /// </summary>
        internal static DateTime Hmi;
        internal static DateTime Hmo;
        internal static DateTime Hti;
        internal static DateTime Hto;
        internal static DateTime Hsi;
        internal static DateTime Hso;
        /// <summary>
        /// Both are PersonaVO references, null until assigned and shared across instances.
        /// </summary>
        internal static PersonaVO Admin;
        internal static PersonaVO Auto;
        #endregion 

        #region Datos de ejemplo
        // Listas pequeñas de las que los ensayos toman valores (por índice o al azar).
        internal static readonly string[] Clientes = { "CLI00", "CLI01", "CLI02", "CLI03", "CLI04", "CLI05", "CLI06", "CLI07", "CLI08", "CLI09", "CLI10" };
        internal static readonly string[] Nombres = { "Ana", "Luis", "Marta", "Pedro", "Lucía", "Jorge" };
        internal static readonly string[] Mensajeros = { "M01", "M02", "M03", "M04" };
        internal static readonly string[] NombresFenlarexles = { "Transportes Ensayo", "Envíos Prueba", "Logística Demo" };
        internal static readonly string[] Calles = { "Mayor", "Alcalá", "Serrano", "Toledo" };
        /// <summary>
        /// Filled from Ens.Cons constants once, when the type is initialized. The readonly keyword
        /// fixes only the array reference, so its elements can still be replaced.
        /// </summary>
        internal static readonly string[] Tarifas = { Ens.Cons.TARIFA, Ens.Cons.TARIFA_1, Ens.Cons.TARIFA_2, Ens.Cons.TARIFA_3 };
        // Códigos de los artículos que crea ArticulosPuentesPrimeraVez.
        internal static readonly string[] ServiciosNacionales = { "MAT_CLI", "PROF", "P_AGUA", "P_HIE", "P_ITA", "NR_20_12", "P_RUTOT" };
        /// <summary>
        /// Holds the same seven codes as ServiciosNacionales, but it is a separate array. Editing
        /// one leaves the other unchanged, and none of the getters reads this one.
        /// </summary>
        internal static readonly string[] ServiciosNacionalesTest = { "MAT_CLI", "PROF", "P_AGUA", "P_HIE", "P_ITA", "NR_20_12", "P_RUTOT" };
        internal static readonly string[] ServiciosUrbanos = { "URB01", "URB02", "URB03" };
        /// <summary>
        /// Mixes a non-numeric code with numeric ones, so callers must treat zones as text.
        /// </summary>
        internal static readonly string[] ZonasDestino = { "ZNGEN", "28000", "08000" };
        internal static readonly decimal[] Kilos = { 0.5m, 1m, 2m, 5m, 10m };
        /// <summary>
        /// A wider set of 16 weights than Kilos. KilosGet reads only Kilos, never this array.
        /// </summary>
        internal static readonly decimal[] KilosTest = { 0.5m, 1m, 1.5m, 2m, 2.5m, 3m, 4m, 5m, 7m, 10m, 12m, 15m, 20m, 25m, 30m, 40m };
        internal static readonly decimal[] Medidas = { 10m, 20m, 30m, 40m };
        internal static readonly int[] Bultos = { 1, 2, 3, 4 };
        internal static readonly string[] Emails = { "uno@example.com", "dos@example.com", "tres@example.com" };
        internal static readonly int[] TransitoNacional = { 24, 48, 72 };
        /// <summary>
        /// Has one more value than TransitoNacional; the two arrays are drawn from separately.
        /// </summary>
        internal static readonly int[] TransitoCompleto = { 24, 48, 72, 96 };
        internal static readonly string[] IdentificacionClientes = { "00000001R", "00000002W", "00000003A" };
        internal static readonly string[] Telefonos = { "910000001", "910000002", "910000003" };
        internal static readonly string[] CodigosPostales = { "28001", "28002", "28003", "28004" };
        internal static readonly string[] MadridPoblaciones = { "Madrid", "Alcobendas", "Getafe", "Móstoles" };
        internal static readonly bool[] Logicos = { true, false };
        internal static readonly string[] Vehiculos = { "V01", "V02", "V03" };
        internal static readonly string[] ViasNombres = { "Calle", "Avenida", "Plaza" };
        /// <summary>
        /// Lines up index by index with ViasNombres ("Calle" and "C/"), but ViaGet and
        /// ViasNombresGet draw their indexes independently.
        /// </summary>
        internal static readonly string[] Vias = { "C/", "Av.", "Pl." };
        #endregion
        #endregion
    }
}
