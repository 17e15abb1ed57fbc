// Stand-in for the message class Mens, whose texts are not in the sources: each member
// returns a placeholder made from its own key, usable as a name.
namespace Beltatra.FACT.Forms.Albaranes
{
    /// <summary>
    /// Textos de los mensajes de la consulta de albaranes.
    /// </summary>
    internal static class Mens
    {
        public static string Title => "Title";
        public static string Transmitir => "Transmitir";
        public static string Detalles => "Detalles";
        public static string quier => "quier";
        public static string c32 => "c32";
        public static string c66 => "c66";
        public static string c104 => "c104";
        public static string c163 => "c163";
        public static string c175 => "c175";
        public static string c176 => "c176";
        public static string c304 => "c304";
        public static string c344 => "c344";
        public static string c442 => "c442";
        public static string c480 => "c480";
        public static string c484 => "c484";
        public static string c490 => "c490";
        public static string c509 => "c509";
        public static string c530 => "c530";
        public static string c535 => "c535";
        public static string c690 => "c690";
    }
}
