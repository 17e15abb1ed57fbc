/*
 * Holds one data object whose only member is the collection reference string; no logic.
 */
namespace Beltatra.FACT.Plataformas.SEUR.VO
{
    public class GrabarRecogidaResponseVO
    {
        public GrabarRecogidaResponseVO()
        {

        }

        public dataR data { get; set; }


    }

    public class dataR
    {
        public dataR()
        {

        }

        public string collectionRef { get; set; }

    }
}
