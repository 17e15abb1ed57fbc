// Stand-in for the program's resource-string accessor ResourcesTools (its class is missing):
// it decodes nothing and returns a placeholder made from the key, usable as a name.
namespace Beltatra.FACT.Ensayo
{
    internal static class ResourcesTools
    {
        /// <summary>
        /// Placeholder del texto de recurso: "r" y un número sacado de la clave ( la clave entera no
        /// cabe en las columnas que rellena , p.ej. el DNI del personal , de 8 ) .
        /// </summary>
        internal static string ObtenerString(string _Clave)
        {
            int n = 0;
            foreach (char c in _Clave) n = (n * 31 + c) % 1000000;
            return "r" + n.ToString();
        }
    }
}
