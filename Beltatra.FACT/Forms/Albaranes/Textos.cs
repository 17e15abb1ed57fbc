// Stand-in for the text tables Textos, whose texts are not in the sources: each member returns a
// placeholder made from its own key, usable as a name; Obtener(n) returns "s" and the number,
// except Obtener(128072), which callers pass to new Guid(...): it gives a Guid made from its key.
namespace Beltatra.Commons.DvxExtensiones
{
    /// <summary>
    /// Textos de los formularios, agrupados por pantalla.
    /// </summary>
    internal static class Textos
    {
        public static string Obtener(int _Clave) => global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(_Clave);

        internal static class AlbaranesConsulta
        {
            public static string ArticulosCambiar => "ArticulosCambiar";
            public static string ZonaCambiar => "ZonaCambiar";
        }

        internal static class AyudaMsgs
        {
            public static string AdvertenciaTitulo => "AdvertenciaTitulo";
            public static string ConfirmarSuprimirElRegistro => "ConfirmarSuprimirElRegistro";
            public static string ErrorTitulo => "ErrorTitulo";
            public static string MsgBoxBorrarAlbaranPor => "MsgBoxBorrarAlbaranPor";
            public static string TituloAvisoImportante => "TituloAvisoImportante";
        }

        internal static class Comunes
        {
            public static string Cancelar => "Cancelar";
        }
    }
}
