// Stands in for the app server: answers the FACTService operations the program calls,
// from its settings file and a local folder of files.
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using Beltatra.FACT.Comunicaciones.FACTService;

namespace Beltatra.FACT.AppServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class FACTServerService : IFACTServerService
    {
        private readonly Dictionary<string, string> _ajustes;
        private readonly string _carpeta;

        public FACTServerService(Dictionary<string, string> _ajustes, string _carpeta)
        {
            this._ajustes = _ajustes;
            this._carpeta = _carpeta;
        }

        #region Versiones
        public ResultVOOfVersion5F2dSckg VersionDelSistema()
        {
            System.Version v = System.Version.Parse(_ajustes["VersionDelSistema"]);
            return new ResultVOOfVersion5F2dSckg
            {
                Ok = true,
                Message = "",
                Value = new Comunicaciones.FACTService.Version { _Major = v.Major, _Minor = v.Minor, _Build = v.Build, _Revision = v.Revision }
            };
        }

        public ResultVOOfstring VersionInfo()
        {
            return new ResultVOOfstring { Ok = true, Message = "", Value = _ajustes["VersionInfo"] };
        }
        #endregion Versiones

        #region Base de datos
        public ResultVOOfCfgConexionBaseDatosVOaXBSGeJZ BaseDeDatosLeerConfiguracion()
        {
            return new ResultVOOfCfgConexionBaseDatosVOaXBSGeJZ
            {
                Ok = true,
                Message = "",
                Value = new CfgConexionBaseDatosVO
                {
                    NombreConexionBD = _ajustes["NombreConexionBD"],
                    ServidorBD = _ajustes["ServidorBD"],
                    NombreBD = _ajustes["NombreBD"],
                    UsuarioBD = _ajustes["UsuarioBD"],
                    ClaveBD = _ajustes["ClaveBD"],
                    UsarSSL = bool.Parse(_ajustes["UsarSSL"])
                }
            };
        }
        #endregion Base de datos

        #region Archivos
        public ResultVO ArchivoBorrar(ArchivoInfoVO _ai)
        {
            string ruta = Ruta(_ai);
            if (ruta == null || !File.Exists(ruta))
            {
                return new ResultVO { Ok = false, Message = "No existe el archivo [" + _ai._nombre + "]", Tipo = ResultVoTipoEn.Error };
            }
            File.Delete(ruta);
            return new ResultVO { Ok = true, Message = "", Procesados = 1 };
        }

        public ResultVOOfbase64Binary ArchivoDescargar(ArchivoInfoVO _ai)
        {
            string ruta = Ruta(_ai);
            if (ruta == null || !File.Exists(ruta))
            {
                return new ResultVOOfbase64Binary { Ok = false, Message = "No existe el archivo [" + _ai._nombre + "]", Tipo = ResultVoTipoEn.Error };
            }
            return new ResultVOOfbase64Binary { Ok = true, Message = "", Procesados = 1, Value = File.ReadAllBytes(ruta) };
        }

        /// <summary>
        /// Same layout as the program's document store: Año/Mes/Día of Creado, then GUID, then Nombre.
        /// A GUID or name that is not a plain file name ("", ".", "..", with '/' or '\\') gives null.
        /// </summary>
        private string Ruta(ArchivoInfoVO _ai)
        {
            foreach (string nombre in new[] { _ai._guid, _ai._nombre })
            {
                if (string.IsNullOrEmpty(nombre) || nombre == "." || nombre == ".." || nombre.IndexOfAny(new[] { '/', '\\' }) >= 0)
                {
                    return null;
                }
            }
            return Path.Combine(_carpeta, _ai._creado.Year.ToString(), _ai._creado.Month.ToString(), _ai._creado.Day.ToString(), _ai._guid, _ai._nombre);
        }
        #endregion Archivos

        #region Actualizaciones
        public ResultVO InvocarAutoUpdate(string _parametros)
        {
            // There is nothing to update on this machine.
            return new ResultVO { Ok = false, Message = "El servidor no tiene actualizaciones que invocar [" + _parametros + "]", Tipo = ResultVoTipoEn.Info };
        }
        #endregion Actualizaciones
    }
}
