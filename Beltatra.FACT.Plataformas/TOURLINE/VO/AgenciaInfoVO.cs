/*
 * Carries an agency's contact and identity data as eleven string properties: code, name, address,
 * town, province, postal code, phone, fax, email, business name and CIF. The parameterless
 * constructor sets all of them to empty strings, so none reads as null. The second constructor
 * assigns its eleven arguments to the properties in declaration order. Both constructors set every
 * property, and all setters are public, so callers may change any field afterwards.
 */
namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    public class AgenciaInfoVO
    {
        #region Constructor
        public AgenciaInfoVO()
        {
            AgencyCode = string.Empty;
            AgencyName = string.Empty;
            AgencyAddress = string.Empty;
            AgencyTown = string.Empty;
            AgencyProvince = string.Empty;
            AgencyPostalCode = string.Empty;
            AgencyPhone = string.Empty;
            AgencyFax = string.Empty;
            AgencyEmail = string.Empty;
            AgencyBusinessName = string.Empty;
            AgencyCIF = string.Empty;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Parameters map to properties by position, so swapping two arguments still compiles
        /// because all are strings; nulls are stored without checks.
        /// </summary>
        public AgenciaInfoVO(string _AgencyCode, string _AgencyName, string _AgencyAddress, string _AgencyTown,
            string _AgencyProvince, string _AgencyPostalCode, string _AgencyPhone, string _AgencyFax, string _AgencyEmail,
            string _AgencyBusinessName, string _AgencyCIF)
        {
            AgencyCode = _AgencyCode;
            AgencyName = _AgencyName;
            AgencyAddress = _AgencyAddress;
            AgencyTown = _AgencyTown;
            AgencyProvince = _AgencyProvince;
            AgencyPostalCode = _AgencyPostalCode;
            AgencyPhone = _AgencyPhone;
            AgencyFax = _AgencyFax;
            AgencyEmail = _AgencyEmail;
            AgencyBusinessName = _AgencyBusinessName;
            AgencyCIF = _AgencyCIF;
        }
        #endregion

        public string AgencyCode { get; set; }
        public string AgencyName { get; set; }
        public string AgencyAddress { get; set; }
        public string AgencyTown { get; set; }
        public string AgencyProvince { get; set; }
        public string AgencyPostalCode { get; set; }
        public string AgencyPhone { get; set; }
        public string AgencyFax { get; set; }
        public string AgencyEmail { get; set; }
        public string AgencyBusinessName { get; set; }
        public string AgencyCIF { get; set; }
    }
}
