/*
 * Holds FTP connection settings and a flag for whether a test passed. The empty constructor leaves
 * Url, User and Pass null and both flags false.
 */
using Beltatra.Commons;

namespace Beltatra.Commons.VO
{
    public class ConfiguracionFTPVO
    {
        public bool TestOk
        {
            get;
            set;
        }
        public string Url
        {
            get;
            set;
        }
        public string User
        {
            get;
            set;
        }
        public string Pass
        {
            get;
            set;
        }
        public bool ftps
        {
            get;
            set;
        }
        public ConfiguracionFTPVO()
        {

        }
    }
}
