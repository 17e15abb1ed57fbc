/*
 * Holds one row record with a province name, a downloaded flag and a file path. Each setter skips
 * unchanged values and otherwise raises the base class's change notification with the property
 * name. The two-argument constructor derives the file path from the province name.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Forms.Callejeros
{
    public class CallejeroDescargaVO : BaseVO
    {
        private string _provincia;
        public string Provincia
        {
            get { return _provincia; }
            set
            {
                // Equal values return early, so re-assigning the same value raises no
                // notification.
                if (value == _provincia)
                    return;
                _provincia = value;
                OnPropertyChanged("Provincia");
            }
        }

        private Boolean _descargado;
        public Boolean Descargado
        {
            get { return _descargado; }
            set
            {
                if (value == _descargado)
                    return;
                _descargado = value;
                OnPropertyChanged("Descargado");
            }
        }

        private string _archivo;
        public string Archivo
        {
            get { return _archivo; }
            set
            {
                if (value == _archivo)
                    return;
                _archivo = value;
                OnPropertyChanged("Archivo");
            }
        }

        /// <summary>
        /// Sets the fields directly, so no notifications fire, and the strings start empty rather
        /// than null.
        /// </summary>
        public CallejeroDescargaVO()
        {
            _provincia = string.Empty;
            _descargado = false;
            _archivo = string.Empty;
        }
        public CallejeroDescargaVO(string _Provincia, Boolean _Descargado)
        {
            Provincia = _Provincia;
            Descargado = _Descargado;
            // Runs after Provincia is set and strips every space. For example, "La Rioja" gives
            // ".\Datos\Callejeros\LaRiojaCallejero.csv". A null province makes Replace throw.
            Archivo = ".\\Datos\\Callejeros\\" + Provincia.Replace(" ", "") + "Callejero.csv";
        }
        public  CallejeroDescargaVO(string _Provincia, Boolean _Descargado,string _Archivo)
        {
            Provincia = _Provincia;
            Descargado = _Descargado;
            Archivo = _Archivo;
        }
    }
}
