/*
 * Pairs a long Id that starts at 0 with a code string that starts empty, with no change
 * notification.
 */
using System;

namespace Beltatra.Commons.VO
{
    public class IdCodVO
    {
        #region public properties
        public IdCodVO()
        {
            Id = 0;
            Codigo = String.Empty;
        }

        public long Id { get; set; }

        public String Codigo { get; set; }
#endregion public properties
    }
}
