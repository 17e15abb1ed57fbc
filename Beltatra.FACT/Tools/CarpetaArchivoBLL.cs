/*
 * Holds a folder name and a file name, and each time either one is set it rebuilds the combined
 * path and raises events with that path and with whether the folder and the file exist on disk.
 * Since this is a struct, each copy has its own fields and its own event handler lists.
 */
using System;
using System.IO;


namespace Beltatra.FACT.Tools
{
    public struct CarpetaArchivoBLL
    {
        private string _dir;
        private string _archivo;
        private string _rutaCompleta;

        public event EventHandler<bool> AlArchivoExiste;
        public event EventHandler<bool> AlCarpetaExiste;
        public event EventHandler<string> AlRutaCompleta;

        /// <summary>
        /// Clears both names but raises no events and leaves RutaCompleta unchanged.
        /// </summary>
        public void Ini()
        {
            _dir = string.Empty;
            _archivo = string.Empty;            
        }

        public string Dir
        {
            get { return _dir; }
            set
            {
                _dir = value;
                Ruta();
                Existe();
            }
        }

        public string Archivo
        {
            get { return _archivo; }
            set
            {
                _archivo = value;
                Ruta();
                Existe();

            }
        }

        public string RutaCompleta
        {
            get { return _rutaCompleta; }
            private set { _rutaCompleta = value; }
        }

        private void Ruta(){
            // e.g. Dir "C:\Datos" and Archivo "a.txt" give "C:\Datos\a.txt".
            _rutaCompleta = _dir + "\\" + _archivo;
            AlRutaCompleta?.Invoke(this, _rutaCompleta);
        }

        private void Existe()
        {
            // Both existence events are raised on every call, with either true or false.
            if (Directory.Exists(_dir)) AlCarpetaExiste?.Invoke(this, true);
            else AlCarpetaExiste?.Invoke(this, false);

            if (File.Exists(_rutaCompleta)) AlArchivoExiste?.Invoke(this, true);
            else AlArchivoExiste?.Invoke(this, false);
        }
    }
}
