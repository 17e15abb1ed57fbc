/*
 * Finds the application's main assembly the first time it is needed and reads that assembly's file
 * version resource. It then exposes the company, product and version strings. Every getter calls
 * Init again while its value is still null, and the string getters return an empty string if
 * nothing could be read.
 */
using System.Linq;
using System.Diagnostics;
using System.Reflection;

namespace Beltatra.Commons.Tools
{
    public static class EnsambladoInfo
    {
        /// <summary>
        /// Shared by all callers. Filled by Init.
        /// </summary>
        private static Assembly myAss;
        private static FileVersionInfo myInfo;
        /// <summary>
        /// Swallows every exception, so a failure only leaves the fields null.
        /// </summary>
        public static void Init()
        {
            // get the following information from the calling assebly using reflection
            // note that we need found out which is the calling assembly and not set the assembly variables static
            // doing this in a static constructor will allways yield "Beltatra.Commons.Tools" as the info which obviously is not what we want
            //
            try
            {
                // Can be null when no managed entry point started the process.
                myAss = Assembly.GetEntryAssembly();
                if (myAss == null)
                {
                    // Falls back to the assembly of the outermost frame on the current call stack.
                    myAss = new StackTrace().GetFrames().Last().GetMethod().Module.Assembly;
                }
                if (myAss != null)
                {
                    // Reads the file version resource of the assembly's file on disk.
                    myInfo = FileVersionInfo.GetVersionInfo(myAss.Location);
                }
            }
            catch { }
            //
        }
        public static Assembly MainAssembly
        {
            get
            {
                // Init runs again on every access for as long as the assembly could not be found.
                if (myAss == null)
                    Init();
                return myAss;
            }
        }
        public static FileVersionInfo Info
        {
            get
            {
                if (myInfo == null) Init();
                return myInfo;
            }
        }
        public static string CompanyName
        {
            get
            {
                if (myInfo == null)
                    Init();
                if (myInfo == null)
                    return "";
                return myInfo.CompanyName;
            }
        }
        public static string ProductName
        {
            get
            {
                if (myInfo == null)
                    Init();
                if (myInfo == null)
                    return "";
                return myInfo.ProductName;
            }
        }
        public static string ProductVersion
        {
            get
            {
                if (myInfo == null)
                    Init();
                if (myInfo == null)
                    return "";
                return myInfo.ProductVersion;
            }
        }
        public static string NameAndVersion
        {
            get
            {
                // Gives, for example, "App 1.2.0". If no version information is found, the result
                // is a single space.
                return ProductName + " " + ProductVersion;
            }
        }
    }
}
