/*
 * Expands a free-text description by passing it through a fixed, ordered chain of calls to
 * AgregarNombreAlternativo, each pairing a short pattern with a longer or alternative name. The
 * chain mostly covers abbreviated product, vehicle-part and trade words. Each call receives the
 * string returned by the previous one, so the text produced so far is the input for every later
 * pattern. The text is padded with spaces before the chain and trimmed after it.
 */
using System;

namespace Beltatra.Commons.Tools
{
    public static partial class Util
    {
        /// <summary>
        /// Agregar los posibles nombres alternatico del parametro entregado.
        /// </summary>
        public static string AgregarNombresAlternativos(string s)
        {
            // A null input is treated as an empty string, so the chain always runs on a non-null
            // value.
            if (s == null)
                s = string.Empty;

            // The padding puts a space before the first word and after the last one, as between
            // any other two words. This matters to patterns written with a trailing space, such as
            // "CORR ", "POR " or "MOD ". For input "CORR" the chain sees " CORR ", which contains
            // "CORR ".
            s = (' ' + s + ' ');


            // In this first group most alternatives end with a space, such as "DESCUENTO ". From
            // the KIT entries on, most alternatives are written without one.
            s = AgregarNombreAlternativo(s, "DESC.", "DESCUENTO ", true);
            s = AgregarNombreAlternativo(s, "ACEITE", "ACEITE ", true);
            s = AgregarNombreAlternativo(s, "ASIENTO", "ASIENTO ", true);
            s = AgregarNombreAlternativo(s, "PERFIL", "PERFIL ", true);
            s = AgregarNombreAlternativo(s, "CADENA", "CADENA ", true);

            // Some pairs use the pattern itself as the alternative, such as "LLANT" or "AIRE "
            // here and "NUT" later. They go through the same helper as every other pair.
            s = AgregarNombreAlternativo(s, "LLANT", "LLANT", true);
            s = AgregarNombreAlternativo(s, "DIRECCI", "DIRECCION ", true);
            s = AgregarNombreAlternativo(s, "CORR.", "CORREDIZA ", true);
            s = AgregarNombreAlternativo(s, "CORREDIZA", "CORREDIZA ", true);
            s = AgregarNombreAlternativo(s, "CORR ", "CORREDIZAS ", true);
            s = AgregarNombreAlternativo(s, "CORRE ", "CORREDIZAS ", true);
            s = AgregarNombreAlternativo(s, "DERE", "DERECHA ", true);
            s = AgregarNombreAlternativo(s, "COND", "CONDUCTOR ", true);
            s = AgregarNombreAlternativo(s, "PASA", "PASAJERO ", true);
            s = AgregarNombreAlternativo(s, "AIRE", "AIRE ", true);
            s = AgregarNombreAlternativo(s, "BOMBA", "BOMBA ", true);
            s = AgregarNombreAlternativo(s, "ALTA", "ALTA ", true);
            s = AgregarNombreAlternativo(s, "PRESI", "PRESION ", true);
            s = AgregarNombreAlternativo(s, "ALUMINIO ", "ALUMINIO ", true);

            s = AgregarNombreAlternativo(s, "POR ", "POR ", true);
            s = AgregarNombreAlternativo(s, "CAMA ", "CAMA ", true);
            s = AgregarNombreAlternativo(s, "CARPA", "CARPA ", true);
            s = AgregarNombreAlternativo(s, "OPERA", "OPERADOR ", true);
            // The same pattern is often listed twice in a row with two alternatives, such as
            // OPERADOR and OPERADORA here, or singular and plural forms like KIT/KITS and
            // SISTEMA/SISTEMAS.
            s = AgregarNombreAlternativo(s, "OPERA", "OPERADORA ", true);

            // "OPE" is a prefix of "OPERA", so text that matched the two previous calls also
            // contains this pattern. The order of these calls decides what each one is given.
            s = AgregarNombreAlternativo(s, "OPE", "OPERADOR ", true);
            s = AgregarNombreAlternativo(s, "OPE", "OPERADORA ", true);
            s = AgregarNombreAlternativo(s, "MAT", "MATERIAL ", true);

            s = AgregarNombreAlternativo(s, "CHASIS", "CHASIS ", true);

            s = AgregarNombreAlternativo(s, "ACELERADOR", "ACELERADOR ", true);

            // The pattern is written as "SoLDADPRA", with a lowercase letter; it is used as it
            // stands here and again later.
            s = AgregarNombreAlternativo(s, "SoLDADPRA", "SOLDADORA ", true);
            s = AgregarNombreAlternativo(s, "FERRETER", "FERRETERIA ", true);
            s = AgregarNombreAlternativo(s, "SIST", "SISTEMA ", true);
            s = AgregarNombreAlternativo(s, "SIST", "SISTEMAS ", true);
            s = AgregarNombreAlternativo(s, "CALE", "CALEFONT ", true);
            s = AgregarNombreAlternativo(s, "MET", "METALICA ", true);
            s = AgregarNombreAlternativo(s, "MET", "METALICAS ", true);
            s = AgregarNombreAlternativo(s, "NUT", "NUT ", true);
            s = AgregarNombreAlternativo(s, "KIT", "KIT", true);
            s = AgregarNombreAlternativo(s, "KIT", "KITS", true);
            s = AgregarNombreAlternativo(s, "CINTO", "CINTO", true);
            s = AgregarNombreAlternativo(s, "CINTO", "CINTOS", true);
            s = AgregarNombreAlternativo(s, "INYE", "INYECTOR", true);

            s = AgregarNombreAlternativo(s, "ACCESORI", "ACCESORIO", true);
            s = AgregarNombreAlternativo(s, "ACCESORI", "ACCESORIOS", true);
            s = AgregarNombreAlternativo(s, "BICIC", "BICICLETA", true);
            s = AgregarNombreAlternativo(s, "BICIC", "BICICLETAS", true);
            s = AgregarNombreAlternativo(s, "BICIC", "BICI", true);


            // "CONTROL " carries a trailing space, so with the padding it can match "CONTROL" as
            // the final word of the input.
            s = AgregarNombreAlternativo(s, "CONTROL ", "CONTROL", true);
            s = AgregarNombreAlternativo(s, "CONTROL ", "CONTROLES", true);

            // These calls pass false as the third argument, unlike most others. The same holds for
            // the MOD, ACELERAD, KIT and CINTO calls near the end and for "SISTEMA DE B". What the
            // flag changes is decided inside AgregarNombreAlternativo.
            s = AgregarNombreAlternativo(s, "MECAN", "MECANICA", false);

            s = AgregarNombreAlternativo(s, "MECAN", "MECANICO", false);
            s = AgregarNombreAlternativo(s, "MOD ", "MODULOS", true);
            s = AgregarNombreAlternativo(s, "MOD ", "MODULADOR", true);
            s = AgregarNombreAlternativo(s, "PANEL", "PANEL", true);
            s = AgregarNombreAlternativo(s, "PANEL", "PANELES", true);
            s = AgregarNombreAlternativo(s, "BATER", "BATERIA", true);
            // "MOD" without a space also occurs inside "MODU" and inside "MOD ", which are used
            // with different alternatives. It therefore runs on text those other patterns can also
            // match.
            s = AgregarNombreAlternativo(s, "MOD", "MOTOR DE DIRECCION", false);
            // The "MAQ " pattern is given four alternatives in total, two here and two a few lines
            // below, for washing and sewing machines.
            s = AgregarNombreAlternativo(s, "MAQ ", "MAQUINA DE LAVAR", true);
            s = AgregarNombreAlternativo(s, "MAQ ", "MAQUINAS DE LAVAR", true);
            s = AgregarNombreAlternativo(s, "HIDRO", "HIDROLAVADORA", true);
            s = AgregarNombreAlternativo(s, "HIDRO", "HIDROLAVADORAS", true);
            s = AgregarNombreAlternativo(s, "CAJA", "CAJA DE VELOCIDAD", true);
            s = AgregarNombreAlternativo(s, "CAJ ", "CAJA DE VELOCIDADES", true);
            s = AgregarNombreAlternativo(s, "MAQ ", "MAQUINA DE COSER", true);
            s = AgregarNombreAlternativo(s, "MAQ ", "MAQUINAS DE COSER", true);
            s = AgregarNombreAlternativo(s, "DIRECC", "DIRECCIONAL", true);
            s = AgregarNombreAlternativo(s, "VULC", "VULCANIZADORA", true);
            s = AgregarNombreAlternativo(s, "MODU", "MODULOS", true);
            s = AgregarNombreAlternativo(s, "VULC", "VULCANIZADORAS", true);
            s = AgregarNombreAlternativo(s, "OPERA", "OPERADOR", true);
            s = AgregarNombreAlternativo(s, "OPERA", "OPERADORA", true);
            s = AgregarNombreAlternativo(s, "MAT", "MATERIAL", true);
            s = AgregarNombreAlternativo(s, "MOD", "MOTOR DE DIREC", false);
            s = AgregarNombreAlternativo(s, "INYE", "INYECTOR DIESEL", true);
            s = AgregarNombreAlternativo(s, "OXIGENO", "TANQUE DE OXIGENO", true);
            s = AgregarNombreAlternativo(s, "ACELERAD", "PEDAL DE ACELERADOR", false);
            s = AgregarNombreAlternativo(s, "ACELERAD", "ACELERADOR MECANICO", false);
            s = AgregarNombreAlternativo(s, "SoLDADPRA", "SOLDADORA", true);
            s = AgregarNombreAlternativo(s, "FERRETER", "FERRETERIA REMOLCAR", true);
            // "SIST" is paired with several multi-word system names here, after its one-word forms
            // earlier, and the one-word forms are listed once more below.
            s = AgregarNombreAlternativo(s, "SIST", "SISTEMA DE COD", true);
            s = AgregarNombreAlternativo(s, "SIST", "SISTEMA LEV", true);
            s = AgregarNombreAlternativo(s, "SIST", "SISTEMA DE CARGA", true);
            s = AgregarNombreAlternativo(s, "SIST", "SISTEMA DE POSTENFRIA", true);
            s = AgregarNombreAlternativo(s, "SIST", "SISTEMA DE INMOVILIZADOR", true);
            s = AgregarNombreAlternativo(s, "SIST", "SISTEMA DE B", false);
            s = AgregarNombreAlternativo(s, "FERRETER", "FERRETERIA", true);

            s = AgregarNombreAlternativo(s, "SIST", "SISTEMA", true);
            s = AgregarNombreAlternativo(s, "SIST", "SISTEMAS", true);

            s = AgregarNombreAlternativo(s, "CALE", "CALEFONT", true);

            s = AgregarNombreAlternativo(s, "CALE", "CALEFONT SISTEMA", true);
            s = AgregarNombreAlternativo(s, "MET", "METALICA", true);
            s = AgregarNombreAlternativo(s, "MET", "METALICAS", true);
            s = AgregarNombreAlternativo(s, "NUT", "NUT", true);
            s = AgregarNombreAlternativo(s, "KIT", "KIT DE EMBRAGUE", false);
            s = AgregarNombreAlternativo(s, "KIT", "KIT DE BOMBA", false);
            s = AgregarNombreAlternativo(s, "CINTO", "CINTOS DE TRANSM", false);
            s = AgregarNombreAlternativo(s, "INYE", "INYECTOR", true);

            // Trim removes leading and trailing whitespace, including the padding spaces added at
            // the start.
            return s.Trim();
        }
    }
}
