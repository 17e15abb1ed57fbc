/*
 * Holds an agency code and name, a country, a date, a description and a type for one entry, as
 * properties on ObjectObservable rather than BaseVO. No setter compares with the current value, so
 * every assignment calls OnPropertyChanged, even when the value is unchanged. Both constructors
 * assign through the setters, so building an instance already raises one notification per
 * property.
 */
using Beltatra.Commons.VO;
namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    public class FiestaVO : ObjectObservable
    {

        #region Private

        private string _agenciaCodigo;
        private string _agenciaNombre;
        private string _pais;
        private System.DateTime _fecha;
        private string _descripcion;
        private string _tipo;

        #endregion
        #region Constructors
        /// <summary>
        /// Six notifications fire here. Strings start empty rather than null, and the date starts
        /// at UbConstantes.FechaBase.
        /// </summary>
        public FiestaVO()
        {
            AgenciaCodigo			= string.Empty;
            AgenciaNombre			= string.Empty;
            Pais			= string.Empty;
            Fecha = Beltatra.Commons.VO.UbConstantes.FechaBase;
            Descripcion			= string.Empty;
            Tipo			= string.Empty;
        }
        /// <summary>
        /// Arguments pass through the setters in parameter order, null included, and each raises
        /// its own notification.
        /// </summary>
        public FiestaVO(string _AgenciaCodigo, string _AgenciaNombre, string _Pais, System.DateTime _Fecha, string _Descripcion, string _Tipo)
        {
            AgenciaCodigo = _AgenciaCodigo;
            AgenciaNombre = _AgenciaNombre;
            Pais = _Pais;
            Fecha = _Fecha;
            Descripcion = _Descripcion;
            Tipo = _Tipo;
        }
        #endregion
        #region Properties
        public string AgenciaCodigo
        {
            get {
                return _agenciaCodigo;
            }
            set
            {
                _agenciaCodigo = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121882));
            }
        }
        public string AgenciaNombre
        {
            get {
                return _agenciaNombre;
            }
            set
            {
                _agenciaNombre = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121909));
            }
        }
        public string Pais
        {
            get {
                return _pais;
            }
            set
            {
                _pais = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121936));
            }
        }
        public System.DateTime Fecha
        {
            get {
                return _fecha;
            }
            // Uses the same OnPropertyChanged argument as ExpVO.Fecha.
            set
            {
                _fecha = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121871));
            }
        }
        public string Descripcion
        {
            get {
                return _descripcion;
            }
            set
            {
                _descripcion = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121945));
            }
        }
        public string Tipo
        {
            get {
                return _tipo;
            }
            // Both constructors set Tipo last, so its notification is the final one raised while
            // an instance is built.
            set
            {
                _tipo = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121211));
            }
        }

        #endregion
    }
}
