/*
 * Declares an empty class with only a parameterless constructor and no data.
 */
namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    public class AdditionalServiceVO
    {
        #region Constructor

        public AdditionalServiceVO()
        {
         
        }

        #endregion


    }
}
