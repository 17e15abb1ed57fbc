/*
 * Plain holder for a way type made of three independent strings; unlike the other value objects
 * here it raises no change notification and has no Clone.
 */
namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Tipo de via (lista de ViaTiposForm)
    /// </summary>
    public class ViaVO
    {
        #region Constructores

        public ViaVO()
        {
        }

        public ViaVO(string _Tipo, string _Codigo, string _Nombre)
        {
            Tipo = _Tipo;
            Codigo = _Codigo;
            Nombre = _Nombre;
        }

        #endregion

        #region Propiedades

        public string Tipo { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }

        #endregion
    }
}
