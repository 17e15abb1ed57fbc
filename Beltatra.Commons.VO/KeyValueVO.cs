/*
 * Generic key and value pair. Both start at their types' defaults and raise no notifications.
 */
using Beltatra.Commons;

namespace Beltatra.Commons.VO
{
    public class KeyValueVO <T, U>
    {
        public KeyValueVO()
        {
        }

        public T Key
        {
            get; set;
        }

        public U Value
        {
            get; set;
        }
    }
}
