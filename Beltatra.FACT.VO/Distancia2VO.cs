/*
 * Extends DistanciaVO with one PeninsulaEn value per end, both starting as PeninsulaEn.Desco and
 * sending no change notification.
 */
using Beltatra.Commons.VO;

    namespace Beltatra.FACT.VO
    {
        public class Distancia2VO:DistanciaVO
        {
            public Distancia2VO()
            {
                Pnsl1 = PeninsulaEn.Desco;
                Pnsl2 = PeninsulaEn.Desco;
            }

            public PeninsulaEn Pnsl1 { get; set; }
            public PeninsulaEn Pnsl2 { get; set; }
        }
    }
