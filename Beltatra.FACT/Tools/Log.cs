/*
 * Writes each message as the current time, the category in brackets and the text, by default to
 * fact.log inside the folder returned by Util.TelmedorApplicationFolder.
 */
using System;
using System.IO;

using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Tools
{
    /// <summary>
    /// Clase que controla la escritura en el log
    /// </summary>
    internal class Log
    {

        private string archivo;
        private string carpeta;

        public Log()
        {

            carpeta = Util.TelmedorApplicationFolder();

            archivo = carpeta + @"\fact.log";

        }

        /// <summary>
        /// With an explicit path, carpeta stays null, so Msg creates no folder.
        /// </summary>
        public Log(string _archivo)
        {


            archivo = _archivo;

        }


        public void Msg(string _Categoria, string _Informacion)
        {

            if (!string.IsNullOrEmpty(carpeta) && !Directory.Exists(carpeta))
            {
                Directory.CreateDirectory(carpeta);
            }


            // FileMode.Append creates the file when it is missing, and each call opens and closes
            // it.
            using (StreamWriter sw = new StreamWriter(new FileStream(archivo, FileMode.Append)))
            {
                sw.WriteLine("{0} [{1}] {2}", DateTime.Now, _Categoria, _Informacion);
            }
        }





    }
}
