/*
 * Declares an internal attribute whose constructor takes a string and keeps nothing.
 */
using System;

namespace Beltatra.FACT.VO
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
