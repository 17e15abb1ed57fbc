/*
 * Adds an integer quantity to the code and description pair of CodDescVO.
 */
namespace Beltatra.Commons.VO
{
    public class CodDescCantVO : CodDescVO
    {
        /// <summary>
        /// The base parameterless constructor runs first and already empties Codigo and
        /// Descripcion. The three-argument form then overwrites all three values with its
        /// arguments.
        /// </summary>
        public CodDescCantVO()
        {
            this.Codigo = string.Empty;
            this.Descripcion = string.Empty;
            this.Cantidad = 0;
        }
        public CodDescCantVO(string _Codigo, string _Descripcion, int _Cantidad)
        {
            this.Codigo = _Codigo;
            this.Descripcion = _Descripcion;
            this.Cantidad = _Cantidad;
        }
        #region public properties

        public int Cantidad
        {
            get; set;
        }
        
        #endregion public properties
    }
}
