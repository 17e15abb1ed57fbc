/*
 * Carries licence and installation data as plain settable properties, marked serializable, with no
 * change notification. The empty constructor leaves every string null, FechaLimite at
 * DateTime.MinValue and both flags false, so readers must expect null until the properties are
 * filled.
 */
using System;

namespace Beltatra.Commons.VO
{
    [Serializable()]
    public class LicenciaVO
    {
        public LicenciaVO() {}
        
        public string InstalacionId { get; set; }
        public string RazonSocial { get; set; }
        public string LicenciaId { get; set; }
        public string Licencia { get; set; }
        public DateTime FechaLimite { get; set; }
        public string Usuario { get; set; }
        public string HardwareId { get; set; }
        public string OfficeId { get; set; }
        public string Data { get; set; }
        public string LinkId { get; set; }
        public bool RenovacionAutomatica { get; set; }
        public bool AutoPago { get; set; }
        public string AssemblyProduct { get; set; }
        public string AssemblyFileVersion { get; set; }
        public string AssemblyHash { get; set; }
        public string Parametros { get; set; }
        public string Flags { get; set; }





}
}
