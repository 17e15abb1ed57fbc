// Stand-in for the program's resource-string accessor ResourcesTools (its class is missing):
// it decodes nothing and returns a placeholder made from the key, usable as a name.
namespace Beltatra.FACT.Ensayo
{
    internal static class ResourcesTools
    {
        /// <summary>
        /// Placeholder del texto de recurso: la propia clave.
        /// </summary>
        internal static string ObtenerString(string _Clave)
        {
            return _Clave;
        }
    }
}
