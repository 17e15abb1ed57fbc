// Stand-in for the message class Dv, whose texts are not in the sources: each member
// returns a placeholder made from its own key, usable as a name.
namespace Beltatra.Commons.DvxExtensiones
{
    /// <summary>
    /// Textos de validación de los campos de los formularios.
    /// </summary>
    internal static class Dv
    {
        public static string CodigoDelCliente => "CodigoDelCliente";
        public static string CodigoDelDepartamento => "CodigoDelDepartamento";
        public static string CodigoMaximo10 => "CodigoMaximo10";
        public static string CodigoMaximo8 => "CodigoMaximo8";
        public static string DescripcionMax128 => "DescripcionMax128";
        public static string ErrorValidar => "ErrorValidar";
        public static string Formateado => "Formateado";
        public static string ObligatorioEnMinuscula => "ObligatorioEnMinuscula";
    }
}
