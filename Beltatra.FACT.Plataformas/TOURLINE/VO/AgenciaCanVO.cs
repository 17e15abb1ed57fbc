/*
 * Carries a postal code and town together with one agency's code, name, zone, postal code, town
 * and distance, all as strings. The parameterless constructor sets each property to an empty
 * string. The second constructor copies its eight arguments to the properties in order.
 */
namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    public class AgenciaCanVO
    {
        // no lo tenemos los dejamos vacios
        #region Constructor
        public AgenciaCanVO()
        {
            PostalCode = string.Empty;
            Town = string.Empty;
            AgencyCode = string.Empty;
            AgencyName = string.Empty;
            AgencyZone = string.Empty;
            AgencyPostalCode = string.Empty;
            AgencyTown = string.Empty;
            AgencyKm = string.Empty;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Arguments are stored as given, with no null check or trimming, so null values stay null;
        /// AgencyKm is text, not a number.
        /// </summary>
        public AgenciaCanVO(string _PostalCode, string _Town, string _AgencyCode, string _AgencyName, string _AgencyZone,
            string _AgencyPostalCode, string _AgencyTown, string _AgencyKm)
        {
            PostalCode = _PostalCode;
            Town = _Town;
            AgencyCode = _AgencyCode;
            AgencyName = _AgencyName;
            AgencyZone = _AgencyZone;
            AgencyPostalCode = _AgencyPostalCode;
            AgencyTown = _AgencyTown;
            AgencyKm = _AgencyKm;
        }
        #endregion

        public string PostalCode { get; set; }
        public string Town { get; set; }
        public string AgencyCode { get; set; }
        public string AgencyName { get; set; }
        public string AgencyZone { get; set; }
        public string AgencyPostalCode { get; set; }
        public string AgencyTown { get; set; }
        public string AgencyKm { get; set; }
    }
}
