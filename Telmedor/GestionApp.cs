// Stand-in for the launcher of the separate WPF programs (DAT, PreparaTusEnvios): those programs
// are not part of this one, so the launch is only logged.
using Beltatra.Commons.Log;

namespace Telmedor.Common.Helpers
{
    /// <summary>
    /// Lanza las aplicaciones WPF que acompañan al programa .
    /// </summary>
    public static class GestionApp
    {
        /// <param name="_Aplicacion">Nombre de la aplicación ( ConstantesApp.SOFTWARE_DAT , ConstantesGenerales.PTE )</param>
        public static void LanzarAplicacionWPF(string _Aplicacion)
        {
            TelmedorLog.Info("Aplicación WPF " + _Aplicacion + " no disponible en este equipo.");
        }
    }
}
