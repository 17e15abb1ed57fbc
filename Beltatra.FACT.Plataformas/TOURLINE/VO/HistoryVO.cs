/*
 * Carries one shipment's history line: shipment code and shipping date, a description, an
 * incidence code and status, an item code, and a status with its timestamp and description. The
 * fields sit behind BaseVO properties whose setters return early on an equal value, otherwise
 * store the value and call OnPropertyChanged. Both constructors write the fields directly, so no
 * notification is raised while an instance is built. The full constructor takes its nine arguments
 * in field order.
 */
using Beltatra.Commons.VO;
namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    public class HistoryVO : BaseVO
    {

        #region Private

        private string _shipmentCode;
        private System.DateTime _shippingDate;
        private string _description;
        private string _incidenceStatusCode;
        private int _incidentStatus;
        private string _itemCode;
        private long _status;
        private System.DateTime _statusDateTime;
        private string _statusDescription;

        #endregion
        #region Constructors
        /// <summary>
        /// Every string starts empty and both dates start at UbConstantes.FechaBase. The numeric
        /// zeros match the defaults C# would give anyway.
        /// </summary>
        public HistoryVO()
        {
            _shipmentCode			= string.Empty;
            _shippingDate			= Beltatra.Commons.VO.UbConstantes.FechaBase;
            _description			= string.Empty;
            _incidenceStatusCode			= string.Empty;
            _incidentStatus			= 0;
            _itemCode			= string.Empty;
            _status			= 0;
            _statusDateTime			= Beltatra.Commons.VO.UbConstantes.FechaBase;
            _statusDescription			= string.Empty;
        }
        /// <summary>
        /// Arguments are stored as given, null included, and no notification is raised because the
        /// setters are bypassed.
        /// </summary>
        public HistoryVO(string _ShipmentCode, System.DateTime _ShippingDate, string _Description, string _IncidenceStatusCode, int _IncidentStatus, string _ItemCode, long _Status, System.DateTime _StatusDateTime, string _StatusDescription)
        {
            _shipmentCode = _ShipmentCode;
            _shippingDate = _ShippingDate;
            _description = _Description;
            _incidenceStatusCode = _IncidenceStatusCode;
            _incidentStatus = _IncidentStatus;
            _itemCode = _ItemCode;
            _status = _Status;
            _statusDateTime = _StatusDateTime;
            _statusDescription = _StatusDescription;
        }
        #endregion
        #region Properties
        public string ShipmentCode
        {
            get {
                return _shipmentCode;
            }
            set
            {
                // Every setter here follows one shape: an equal value returns at once, otherwise
                // the field changes before OnPropertyChanged is called, so listeners that read the
                // property see the new value.
                if (value == _shipmentCode) return;
                _shipmentCode = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120224));
            }
        }
        public System.DateTime ShippingDate
        {
            get {
                return _shippingDate;
            }
            set
            {
                // DateTime == compares ticks only, so a value that differs just in Kind counts as
                // equal and is neither stored nor announced.
                if (value == _shippingDate) return;
                _shippingDate = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119804));
            }
        }
        public string Description
        {
            get {
                return _description;
            }
            set
            {
                if (value == _description) return;
                _description = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(122042));
            }
        }
        public string IncidenceStatusCode
        {
            get {
                return _incidenceStatusCode;
            }
            set
            {
                if (value == _incidenceStatusCode) return;
                _incidenceStatusCode = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121407));
            }
        }
        public int IncidentStatus
        {
            get {
                return _incidentStatus;
            }
            set
            {
                // On a fresh instance, assigning 0 stops here because the field already holds 0.
                if (value == _incidentStatus) return;
                _incidentStatus = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(122065));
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
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(122094));
            }
        }
        public long Status
        {
            get {
                return _status;
            }
            set
            {
                // This Status is a long, whereas ItemTrackVO.Status is a string, so copying
                // between them needs an explicit conversion.
                if (value == _status) return;
                _status = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120619));
            }
        }
        public System.DateTime StatusDateTime
        {
            get {
                return _statusDateTime;
            }
            set
            {
                if (value == _statusDateTime) return;
                _statusDateTime = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120632));
            }
        }
        public string StatusDescription
        {
            get {
                return _statusDescription;
            }
            set
            {
                // String == compares characters, so a different string object with the same text
                // counts as unchanged.
                if (value == _statusDescription) return;
                _statusDescription = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120661));
            }
        }

        #endregion
    }
}
