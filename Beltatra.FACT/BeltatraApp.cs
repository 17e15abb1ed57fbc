using System;
using System.IO;
using System.Reflection;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT;
using Beltatra.FACT.Tools.Memoria;

namespace Beltatra.Commons.Aplicacion
{
    /// <summary>
    /// Datos de la aplicación en marcha : carpetas , ajustes ( u.s , grabados en Settings.xml de la
    /// carpeta de configuración ) y variables ( u.c ) que comparten los formularios .
    /// </summary>
    internal static class BeltatraApp
    {
        #region --> Textos
        internal const string TituloBuscando = "Buscando";
        internal const string TituloGuardando = "Guardando";
        internal const string TextoNoHayRegistrosParaMostrar = "No hay registros para mostrar.";
        #endregion

        #region --> Propiedades
        /// <summary>
        /// Carpeta del programa , acabada en separador .
        /// </summary>
        internal static string AppRuta
        {
            get
            {
                string ruta = AppDomain.CurrentDomain.BaseDirectory;
                return ruta.EndsWith(Path.DirectorySeparatorChar.ToString()) ? ruta : ruta + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>
        /// Carpeta de configuración del usuario ( ajustes , cuadrículas , servidores ) , acabada en separador .
        /// La fija RunVO .
        /// </summary>
        internal static string ConfigCarpeta { get; private set; }

        /// <summary>Ajustes de la aplicación</summary>
        internal static SettingsVO s { get { return u.s; } }

        /// <summary>Variables de la aplicación</summary>
        internal static VariablesVO c { get { return u.c; } }
        #endregion

        #region --> Arranque
        /// <summary>
        /// Prepara la carpeta de configuración , rellena las variables ( carpeta , archivo de ajustes ,
        /// máquina ) y carga en _s los ajustes grabados ( si no hay , quedan los de fábrica ) ; después
        /// _s y _v pasan a ser u.s y u.c y se revisan los ajustes ( SettingsRevision , que los graba ) .
        /// </summary>
        /// <param name="_Args">Argumentos de la línea de órdenes</param>
        /// <param name="_s">Ajustes que se rellenan</param>
        /// <param name="_v">Variables que se rellenan</param>
        /// <param name="_Consola">Arranque sin ventanas</param>
        internal static ResultVO RunVO(string[] _Args, SettingsVO _s, VariablesVO _v, bool _Consola)
        {
            try
            {
                string carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Util.TextoMarca, "Config");
                Directory.CreateDirectory(carpeta);
                ConfigCarpeta = carpeta + Path.DirectorySeparatorChar;

                _v.ConfigCarpeta = ConfigCarpeta;
                _v.SettingsArchivo = ConfigCarpeta + "Settings.xml";
                _v.Maquina = new MaquinaVO(Environment.MachineName, Environment.UserName, Environment.OSVersion.VersionString);

                // Los ajustes grabados se copian sobre la instancia recibida , que es la que usa el programa .
                ResultVO<SettingsVO> leidos = new SettingsBLL().Leer(_v.SettingsArchivo);
                if (leidos.Ok && leidos.Value != null)
                {
                    foreach (PropertyInfo p in typeof(SettingsVO).GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                            p.SetValue(_s, p.GetValue(leidos.Value));
                    }
                }
                else if (File.Exists(_v.SettingsArchivo))
                {
                    TelmedorLog.Info("Ajustes no leídos de " + _v.SettingsArchivo + ": " + leidos.Message);
                }

                u.s = _s;
                u.c = _v;
                _s.SettingsRevision();
                return new ResultVO(true);
            }
            catch (Exception ex)
            {
                return new ResultVO(false, "No se pudo preparar la aplicación: " + ex.Message);
            }
        }
        #endregion

        #region --> Ajustes
        /// <summary>
        /// Graba los ajustes ( u.s ) en el archivo de ajustes .
        /// </summary>
        internal static ResultVO SettingsGrabar()
        {
            if (u.c == null || string.IsNullOrEmpty(u.c.SettingsArchivo))
                return new ResultVO(false, "La aplicación no se ha iniciado (RunVO).");
            ResultVO<SettingsVO> r = new SettingsBLL().Grabar(u.s, u.c.SettingsArchivo);
            return new ResultVO(r.Ok, r.Message);
        }
        #endregion
    }
}
