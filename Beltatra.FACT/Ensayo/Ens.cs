/*
 * Holds the fixed codes and texts that the sample-data routines use when they seed companies,
 * suppliers, rates and other test records. Every value is a compile-time string constant grouped
 * by region, and nothing here reads or writes data.
 */
namespace Beltatra.FACT.Ensayo
{
    /// <summary>
    /// Datos fijos de los ensayos: códigos y textos de ejemplo con los que EnsayoDAL crea los
    /// clientes, sociedades y tarifas de prueba.
    /// </summary>
    internal static class Ens
    {
        /// <summary>
        /// Some of these are read by first-time routines that create records only when the table is
        /// empty, so changing a value here affects new seeding, not rows already stored.
        /// </summary>
        internal static class Cons
        {
            #region Sociedades
            /// <summary>
            /// SociedadesPrimeraVez saves this code with RAZONSOCIAL and IDFISCAL_1, and
            /// SOCIEDAD_SECUNDARIA with RAZONSOCIAL_1 and IDFISCAL_2.
            /// </summary>
            internal const string SOCIEDAD_PRINCIPAL = "SOC1";
            internal const string SOCIEDAD_SECUNDARIA = "SOC2";
            #endregion

            #region Tarifas (los códigos de EnsayoDAL.Tarifas)
            /// <summary>
            /// Four codes, TAR01 to TAR04; the unsuffixed name is the first, so TARIFA_3 is the
            /// fourth code, TAR04.
            /// </summary>
            internal const string TARIFA = "TAR01";
            internal const string TARIFA_1 = "TAR02";
            internal const string TARIFA_2 = "TAR03";
            internal const string TARIFA_3 = "TAR04";
            #endregion

            #region Generales
            internal const string GENERAL = "GENERAL";
            internal const string D0 = "0";
            /// <summary>
            /// Uses example.com, a domain reserved for examples.
            /// </summary>
            internal const string EMAIL = "ensayo@example.com";
            internal const string ID_CTACONT_2 = "4300000002";
            internal const string Generales_042 = "Generales_042";
            internal const string Generales_043 = "Generales_043";
            #endregion

            #region Clientes
            /// <summary>
            /// Suffixes run from 0 to 10 with the unsuffixed name as 0, while IDFISCAL starts at 1,
            /// so SociedadesPrimeraVez pairs RAZONSOCIAL with IDFISCAL_1, one number apart.
            /// </summary>
            internal const string RAZONSOCIAL = "Cliente Ensayo 0 S.L.";
            internal const string RAZONSOCIAL_1 = "Cliente Ensayo 1 S.L.";
            internal const string RAZONSOCIAL_2 = "Cliente Ensayo 2 S.L.";
            internal const string RAZONSOCIAL_3 = "Cliente Ensayo 3 S.L.";
            internal const string RAZONSOCIAL_4 = "Cliente Ensayo 4 S.L.";
            internal const string RAZONSOCIAL_5 = "Cliente Ensayo 5 S.L.";
            internal const string RAZONSOCIAL_6 = "Cliente Ensayo 6 S.L.";
            internal const string RAZONSOCIAL_7 = "Cliente Ensayo 7 S.L.";
            internal const string RAZONSOCIAL_8 = "Cliente Ensayo 8 S.L.";
            internal const string RAZONSOCIAL_9 = "Cliente Ensayo 9 S.L.";
            internal const string RAZONSOCIAL_10 = "Cliente Ensayo 10 S.L.";
            /// <summary>
            /// Each NOMBREFENLAREXL value is the RAZONSOCIAL value with the same suffix, minus the
            /// trailing " S.L.".
            /// </summary>
            internal const string NOMBREFENLAREXL = "Cliente Ensayo 0";
            internal const string NOMBREFENLAREXL_1 = "Cliente Ensayo 1";
            internal const string NOMBREFENLAREXL_2 = "Cliente Ensayo 2";
            internal const string NOMBREFENLAREXL_3 = "Cliente Ensayo 3";
            internal const string NOMBREFENLAREXL_4 = "Cliente Ensayo 4";
            internal const string NOMBREFENLAREXL_5 = "Cliente Ensayo 5";
            internal const string NOMBREFENLAREXL_6 = "Cliente Ensayo 6";
            internal const string NOMBREFENLAREXL_7 = "Cliente Ensayo 7";
            internal const string NOMBREFENLAREXL_8 = "Cliente Ensayo 8";
            internal const string NOMBREFENLAREXL_9 = "Cliente Ensayo 9";
            internal const string NOMBREFENLAREXL_10 = "Cliente Ensayo 10";
            /// <summary>
            /// Nine-character codes: B followed by the number zero-padded to eight digits.
            /// ProveedoresPrimeraVez uses IDFISCAL_8 to IDFISCAL_10.
            /// </summary>
            internal const string IDFISCAL_1 = "B00000001";
            internal const string IDFISCAL_2 = "B00000002";
            internal const string IDFISCAL_3 = "B00000003";
            internal const string IDFISCAL_4 = "B00000004";
            internal const string IDFISCAL_5 = "B00000005";
            internal const string IDFISCAL_6 = "B00000006";
            internal const string IDFISCAL_7 = "B00000007";
            internal const string IDFISCAL_8 = "B00000008";
            internal const string IDFISCAL_9 = "B00000009";
            internal const string IDFISCAL_10 = "B00000010";
            #endregion

            #region Identificadores
            /// <summary>
            /// Twenty-one codes: ID plus the suffix zero-padded to two digits, 00 through 20, so
            /// the codes sort in suffix order.
            /// </summary>
            internal const string IDENTIFICADOR = "ID00";
            internal const string IDENTIFICADOR_1 = "ID01";
            internal const string IDENTIFICADOR_2 = "ID02";
            internal const string IDENTIFICADOR_3 = "ID03";
            internal const string IDENTIFICADOR_4 = "ID04";
            internal const string IDENTIFICADOR_5 = "ID05";
            internal const string IDENTIFICADOR_6 = "ID06";
            internal const string IDENTIFICADOR_7 = "ID07";
            internal const string IDENTIFICADOR_8 = "ID08";
            internal const string IDENTIFICADOR_9 = "ID09";
            internal const string IDENTIFICADOR_10 = "ID10";
            internal const string IDENTIFICADOR_11 = "ID11";
            internal const string IDENTIFICADOR_12 = "ID12";
            internal const string IDENTIFICADOR_13 = "ID13";
            internal const string IDENTIFICADOR_14 = "ID14";
            internal const string IDENTIFICADOR_15 = "ID15";
            internal const string IDENTIFICADOR_16 = "ID16";
            internal const string IDENTIFICADOR_17 = "ID17";
            internal const string IDENTIFICADOR_18 = "ID18";
            internal const string IDENTIFICADOR_19 = "ID19";
            internal const string IDENTIFICADOR_20 = "ID20";
            #endregion
        }
    }
}
