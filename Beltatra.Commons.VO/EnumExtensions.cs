/*
 * Turns an enum value into the name from its DisplayAttribute, or into its identifier when it has
 * none.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace Beltatra.Commons.VO
{
    public static class EnumExtensions
    {
        public static string GetDisplayName(this Enum val)
        {
            // GetMember finds nothing for a value with no single named member, such as an
            // undefined number or a combination of flags, and the method then returns ToString.
            var attibute = val.GetType().GetMember(val.ToString()).FirstOrDefault();
            if (attibute != null)
            {
                var displayAttributes = attibute.GetCustomAttributes(typeof(DisplayAttribute), false);
                if (displayAttributes.Length > 0)
                {
                    // Only the first attribute is read, and GetName returns null when that
                    // attribute sets no Name.
                    return (displayAttributes[0] as DisplayAttribute)?.GetName();             
                }
            }
            return val.ToString();
        }
    }
}
