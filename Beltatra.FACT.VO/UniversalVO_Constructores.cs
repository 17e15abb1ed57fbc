/*
 * Creates UniversalVO rows either as 0 with five empty strings or from given values. Fields are
 * written directly, so no PropertyChanged fires during construction.
 */
using System;
using System.Xml.Serialization;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public partial class UniversalVO : ObjectObservable, ICloneable
    {
        public UniversalVO()
        {
            _numero = 0;
            _campTm1 = String.Empty;
            _campTm2 = String.Empty;
            _campTm3 = String.Empty;
            _campTm4 = String.Empty;
            _campTm5 = String.Empty;
        }

        /// <summary>
        /// Arguments are stored unchecked, so a null CampTm stays null.
        /// </summary>
        public UniversalVO(long _Numero, String _CampTm1, String _CampTm2, String _CampTm3, String _CampTm4, String _CampTm5)
        {
            _numero = _Numero;
            _campTm1 = _CampTm1;
            _campTm2 = _CampTm2;
            _campTm3 = _CampTm3;
            _campTm4 = _CampTm4;
            _campTm5 = _CampTm5;
        }
    }
}
