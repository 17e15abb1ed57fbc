/*
 * Holds the expedition, client code, delivery note, transit and date of one record as BaseVO
 * properties. Each setter returns early on an equal value, otherwise stores it and calls
 * OnPropertyChanged. Setting Expedicion also fills Albaran from its last ten characters. The
 * five-argument constructor stores its values as given, derives nothing and raises no
 * notification.
 */
using Beltatra.Commons.VO;
namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    public class ExpVO : BaseVO
    {

        #region Private

        private string _expedicion;
        private string _clienteCodigo;
        private string _albaran;
        private string _transito;
        private System.DateTime _fecha;

        #endregion
        #region Constructors
        /// <summary>
        /// Strings start empty rather than null, and the date starts at UbConstantes.FechaBase.
        /// </summary>
        public ExpVO()
        {
            _expedicion			= string.Empty;
            _clienteCodigo			= string.Empty;
            _albaran			= string.Empty;
            _transito			= string.Empty;
            _fecha = Beltatra.Commons.VO.UbConstantes.FechaBase;
        }
        /// <summary>
        /// The fields are written directly, so no notification is raised, and Albaran keeps the
        /// passed value even when Expedicion is longer than ten characters.
        /// </summary>
        public ExpVO(string _Expedicion, string _ClienteCodigo, string _Albaran, string _Transito, System.DateTime _Fecha)
        {
            _expedicion = _Expedicion;
            _clienteCodigo = _ClienteCodigo;
            _albaran = _Albaran;
            _transito = _Transito;
            _fecha = _Fecha;
        }
        #endregion
        #region Properties
        public string Expedicion
        {
            get {
                return _expedicion;
            }
            set
            {
                // Assigning the same value stops here, so Albaran is not derived again.
                if (value == _expedicion) return;
                _expedicion = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121850));

                // Only values over ten characters rewrite Albaran: "ABC1234567890" (13 characters)
                // gives Substring(3) = "1234567890", and shorter values leave Albaran as it is.
                // The field is set directly, so Albaran raises no notification of its own.
                if (_expedicion.Length > 10)
                {
                    _albaran = _expedicion.Substring(_expedicion.Length - 10);
                }
            }
        }
        public string ClienteCodigo
        {
            get {
                return _clienteCodigo;
            }
            set
            {
                if (value == _clienteCodigo) return;
                _clienteCodigo = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120276));
            }
        }
        public string Albaran
        {
            get {
                return _albaran;
            }
            set
            {
                if (value == _albaran) return;
                _albaran = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121512));
            }
        }
        public string Transito
        {
            get {
                return _transito;
            }
            set
            {
                if (value == _transito) return;
                _transito = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(117691));
            }
        }
        public System.DateTime Fecha
        {
            get {
                return _fecha;
            }
            set
            {
                if (value == _fecha) return;
                _fecha = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121871));
            }
        }

        #endregion
    }
}
