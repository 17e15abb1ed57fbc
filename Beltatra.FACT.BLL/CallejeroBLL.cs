/*
 * Declares an internal class whose only member is an empty constructor.
 */
namespace Beltatra.FACT.BLL
{
    class CallejeroBLL
    {
        public CallejeroBLL() : base()
        { }
  
    }
}
