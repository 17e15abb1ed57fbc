/*
 * Holds a backup name and a folder path, and builds a timestamped backup file path from them.
 * Setters return early on an equal value, and otherwise store it and notify.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class BackupBaseDatoVO : BaseVO
    {
        #region Declaración de variables

        private String _nombre;
        private String _ruta;

        #endregion //Declaración de variables

        #region Constructores y inicializadores

        public BackupBaseDatoVO()
        {
            _nombre = string.Empty;
            _ruta = string.Empty;
        }

        public BackupBaseDatoVO(String _Nombre, String _Ruta)
        {
            _nombre = _Nombre;
            _ruta = _Ruta;
        }

        #endregion //Constructores y inicializadores

        #region Propiedades

        public String Nombre
        {
            get { return _nombre; }
            set
            {
                if (value == _nombre) return;
                _nombre = value;
                OnPropertyChanged("Nombre");
            }
        }

        public String Ruta
        {
            get { return _ruta; }
            set
            {
                if (value == _ruta) return;
                _ruta = value;
                OnPropertyChanged("Ruta");
            }
        }
        #endregion //Propiedades


        #region Métodos

        /// <summary>
        /// Joins Ruta, a backslash, Nombre, the local time in the format _yyyy_MM_dd_HH_mm, and
        /// ".bck". With Ruta "D:\Copias" and Nombre "Fact", the result is "D:\Copias\Fact_"
        /// followed by year, month, day, hour and minute joined by underscores, then ".bck". Two
        /// calls within the same minute return the same path, and a Ruta that already ends in a
        /// backslash yields two in a row.
        /// </summary>
        public String RutaFinalConFecha()
        {
            return Ruta + "\\" + Nombre + DateTime.Now.ToString("_yyyy_MM_dd_HH_mm") + ".bck";
        }

        #endregion //Métodos
    }
}
