/*
 * Pairs a code with a description as plain strings with no change notification. The parameterless
 * constructor starts both empty, and the other stores its arguments as given, null included.
 */
namespace Beltatra.Commons.VO
{
    public class CodDescVO
    {
        #region public properties
        public CodDescVO()
        {
            Codigo = string.Empty;
            Descripcion = string.Empty;
        }
        public CodDescVO(string _Codigo, string _Descripcion)
        {
            Codigo = _Codigo;
            Descripcion = _Descripcion;
        }
        #region public properties

        public string Codigo
        {
            get; set;
        }

        public string Descripcion
        {
            get; set;
        }

        #endregion public properties
        #endregion public properties
    }
}
