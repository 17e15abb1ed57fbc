// Stand-in for the column-name texts of the resources that the town-distance import reads, whose
// values are not in the sources: each returns a placeholder made from its own name, usable as a
// name.
namespace Beltatra.FACT.Properties
{
    internal partial class Resources
    {
        internal static string ALBARAN_IMPORTE => "ALBARAN_IMPORTE";
        internal static string EXPEDICION_IMPORTE => "EXPEDICION_IMPORTE";
        internal static string QUILOS => "QUILOS";
        internal static string KM => "KM";
    }
}
