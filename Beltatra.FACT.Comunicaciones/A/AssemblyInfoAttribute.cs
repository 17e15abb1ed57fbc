using System;
using System.Reflection;
using System.Runtime.CompilerServices;

// You can either set the AssemblyVersion to the Subversion r-num
// or your desired versioning scheme with wildcards.
// e.g. $WCREV$
// e.g. 1.0.0.*

[assembly: System.Reflection.AssemblyVersion("1.0.*")]
[assembly: System.Reflection.AssemblyFileVersion("1.0.0.0")]
[assembly: System.CLSCompliant(true)]

[assembly: A.AssemblyInfo("$WCMODS?Modified:\u0020/Added:\u0020WhileDev\u0020Modifications\u0020exist!$:$WCMODS$$WCREV$$WCDATE$$WCNOW$")]
[assembly: A.AssemblyInfo("$WCREV$")]
[assembly: A.AssemblyInfo("$WCDATE$")]
[assembly: A.AssemblyInfo("$WCNOW$")]

namespace A
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
