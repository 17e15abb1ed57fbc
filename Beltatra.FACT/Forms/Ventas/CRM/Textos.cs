// Stand-ins for the text tables of the CRM windows (R, L, Resx and Commons.General), whose texts
// are not in the sources: each named text returns a placeholder made from its own name and each
// numbered one a placeholder made from its key ("s" and the number), usable as a name.
namespace Beltatra.FACT.Forms.Ventas.CRM
{
    /// <summary>
    /// Textos de la lista de formas de pago del CRM.
    /// </summary>
    internal static class R
    {
        public static string FECOBaseFormMsgDatosE => "FECOBaseFormMsgDatosE";
        public static string FormMsgFHERR0 => "FormMsgFHERR0";
        public static string FormMsgFHERR98 => "FormMsgFHERR98";
        public static string FormMsgFHQ8 => "FormMsgFHQ8";
        public static string FormMsgFHL2 => "FormMsgFHL2";
        public static string Datos => "Datos";
    }

    /// <summary>
    /// Textos numerados de la ficha de empresa del CRM.
    /// </summary>
    internal static class L
    {
        public static string Tb(int _Clave) => "s" + _Clave;
    }

    /// <summary>
    /// Nombres de columnas de la lista de mis empresas.
    /// </summary>
    internal static class Resx
    {
        public static string CRM_Usuario => "CRM_Usuario";
        public static string FechaAsignacion => "FechaAsignacion";
        public static string StP => "StP";
        public static string LineaSAP => "LineaSAP";
    }
}

namespace Beltatra.Commons
{
    /// <summary>
    /// Textos generales de los formularios.
    /// </summary>
    internal static class General
    {
        public static string ModificacionesSinGrabarMsg => "ModificacionesSinGrabarMsg";
        public static string ModificacionesSinGrabarCaption => "ModificacionesSinGrabarCaption";
    }
}
