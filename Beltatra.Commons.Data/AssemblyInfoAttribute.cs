/*
 * Attribute whose single constructor accepts a string and ignores it.
 */
using System;

namespace Beltatra.Commons.Data
{
    internal class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str) { }
    }
}
