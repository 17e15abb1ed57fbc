/*
 * Holds one tracking event for an item: traffic type, item code, shipping code, status text,
 * location, status time and code, and incidence comments. Each is a BaseVO property that notifies
 * only when its value actually changes. Both constructors write the fields directly, without
 * notifying. Clone returns a MemberwiseClone copy, and because every field declared here is a
 * string or a DateTime, setting them on the copy leaves the original's values alone.
 */
using Beltatra.Commons.VO;
namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    public class ItemTrackVO : BaseVO
    {

        #region Private

        private string _trafficType;
        private string _itemCode;
        private string _cttPrimeShippingCode;
        private string _status;
        private string _eventLocation;
        private System.DateTime _statusDateTime;
        private string _statusCode;
        private string _incidenceComments;

        #endregion
        #region Constructors
        /// <summary>
        /// All strings start empty, and the status time starts at UbConstantes.FechaBase.
        /// </summary>
        public ItemTrackVO()
        {
            _trafficType = string.Empty;
            _itemCode = string.Empty;
            _cttPrimeShippingCode = string.Empty;
            _status = string.Empty;
            _eventLocation = string.Empty;
            _statusDateTime = Beltatra.Commons.VO.UbConstantes.FechaBase;
            _statusCode = string.Empty;
            _incidenceComments = string.Empty;
        }
        /// <summary>
        /// Takes eight arguments in field order and stores them unchecked, with no notification.
        /// </summary>
        public ItemTrackVO(string _TrafficType, string _ItemCode, string _CttPrimeShippingCode, string _Status, string _EventLocation, System.DateTime _StatusDateTime, string _StatusCode, string _IncidenceComments)
        {
            _trafficType = _TrafficType;
            _itemCode = _ItemCode;
            _cttPrimeShippingCode = _CttPrimeShippingCode;
            _status = _Status;
            _eventLocation = _EventLocation;
            _statusDateTime = _StatusDateTime;
            _statusCode = _StatusCode;
            _incidenceComments = _IncidenceComments;
        }
        #endregion
        #region Properties

        public string TrafficType
        {
            get { return _trafficType; }
            set
            {
                // An equal value ends the setter before anything is stored or notified, and every
                // property below uses the same guard.
                if (value == _trafficType) return;
                _trafficType = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121747));
            }
        }
        public string ItemCode
        {
            get {
                return _itemCode;
            }
            set
            {
                if (value == _itemCode) return;
                _itemCode = value;
                // Passes the same OnPropertyChanged argument as HistoryVO.ItemCode, and Status and
                // StatusDateTime below likewise share their arguments with HistoryVO.
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(122094));
            }
        }
        public string CttPrimeShippingCode
        {
            get {
                return _cttPrimeShippingCode;
            }
            set
            {
                if (value == _cttPrimeShippingCode) return;
                _cttPrimeShippingCode = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(122111));
            }
        }
        public string Status
        {
            get {
                return _status;
            }
            set
            {
                if (value == _status) return;
                _status = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120619));
            }
        }
        public string EventLocation
        {
            get {
                return _eventLocation;
            }
            set
            {
                if (value == _eventLocation) return;
                _eventLocation = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(122152));
            }
        }
        public System.DateTime StatusDateTime
        {
            get {
                return _statusDateTime;
            }
            set
            {
                // A change of Kind alone never counts as a change, since DateTime == looks only at
                // ticks.
                if (value == _statusDateTime) return;
                _statusDateTime = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120632));
            }
        }
        public string StatusCode
        {
            get {
                return _statusCode;
            }
            set
            {
                if (value == _statusCode) return;
                _statusCode = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(122179));
            }
        }
        public string IncidenceComments
        {
            get {
                return _incidenceComments;
            }
            set
            {
                if (value == _incidenceComments) return;
                _incidenceComments = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121296));
            }
        }

        #endregion
        /// <summary>
        /// Returns object, so callers must cast the result back to ItemTrackVO. MemberwiseClone
        /// copies every field, inherited ones included, without running constructors or setters, so
        /// the copy raises no notification. Reference fields point to the same objects in both
        /// instances. For the strings here, a setter replaces the reference instead of changing the
        /// string, so later edits on either instance don't show in the other.
        /// </summary>
        public object Clone()
        {
            var clonedObj = (ItemTrackVO)this.MemberwiseClone();

            return clonedObj;
        }
    }
}
