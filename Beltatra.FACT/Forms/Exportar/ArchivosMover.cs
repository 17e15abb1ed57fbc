using System;
using System.IO;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Forms.Exportar
{
    /// <summary>
    /// Extensiones de archivo que ArchivosMover aparta.
    /// </summary>
    public enum ExtensionesEn
    {
        TODO
    }

    /// <summary>
    /// Aparta los archivos de una exportación anterior a la subcarpeta "Viejos" del directorio.
    /// </summary>
    public class ArchivosMover
    {
        /// <summary>
        /// Mueve a _Directorio\Viejos los archivos de _Directorio con la extensión dada (TODO: todos);
        /// uno del mismo nombre que ya estuviera allí se sustituye.
        /// </summary>
        public ResultVO ArchivosMoverSubFolderViejos(string _Directorio, ExtensionesEn _Extension)
        {
            ResultVO r = new ResultVO();
            r.Ok = true;
            try
            {
                string viejos = Path.Combine(_Directorio, "Viejos");
                Directory.CreateDirectory(viejos);
                string patron = _Extension == ExtensionesEn.TODO ? "*" : "*." + _Extension.ToString().ToLower();
                foreach (string archivo in Directory.GetFiles(_Directorio, patron))
                {
                    string destino = Path.Combine(viejos, Path.GetFileName(archivo));
                    if (File.Exists(destino)) File.Delete(destino);
                    File.Move(archivo, destino);
                }
            }
            catch (Exception e)
            {
                r.Ok = false;
                r.Message = "No se pudieron apartar los archivos de " + _Directorio + ": " + e.Message;
            }
            return r;
        }
    }
}
