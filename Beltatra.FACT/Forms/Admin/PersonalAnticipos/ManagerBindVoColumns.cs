using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.PersonalAnticipos
{
    /// <summary>
    /// Columnas de la rejilla de anticipos (PersonaAnticipoVO) que colorea AnticiposGridTools.
    /// </summary>
    internal static class ManagerBindVoColumns
    {
        /// <summary>
        /// Importe del anticipo.
        /// </summary>
        internal const string ImporteColumn = nameof(PersonaAnticipoVO.Anticipo);
        internal const string PendienteColumn = nameof(PersonaAnticipoVO.Pendiente);
        /// <summary>
        /// PersonaAnticipoVO has no expiry column, so no cell of the grid matches this name.
        /// </summary>
        internal const string CaducadoColumn = "Caducado";
    }
}
