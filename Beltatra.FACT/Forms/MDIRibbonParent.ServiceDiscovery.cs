/*
 * Declares an empty partial piece of the ribbon parent form, plus a plain data holder with four
 * string properties.
 */
using DevExpress.XtraBars.Ribbon;

namespace Beltatra.FACT.Forms
{
    public partial class MDIRibbonParent : RibbonForm
    {
    }
	
	 #region "Service Discovery"
    public class SvdVO
    {
        /// <summary>
        /// Sets each property to an empty string, so a newly created instance holds no null values.
        /// </summary>
        public SvdVO()
        {
            Servidor = string.Empty;
            Informacion = string.Empty;
            Usuario = string.Empty;
            Clave = string.Empty;
        }

        public string Servidor { get; set; }
        public string Informacion { get; set; }
        public string Usuario { get; set; }
        public string Clave { get; set; }
    }
    #endregion
}
