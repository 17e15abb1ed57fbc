/*
 * Holds one vehicle's code, name, description, MD5 id and creation and modification times as a
 * serializable value object. Every setter compares first and calls OnPropertyChanged only when the
 * value actually changes, and Clone returns a field-by-field copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Vehículo del parque: código y nombre.
    /// </summary>
    [Serializable()]
    public class VehiculoVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        private string _codigo;
        private string _descripcion;
        private DateTime _timeStampAlta;
        private DateTime _timeStampModificacion;
        private string _idMD5;
        private string _nombre;
        #endregion

        #region Constructores
        /// <summary>
        /// Starts every string at string.Empty and both timestamps at DateTime.MinValue, so no
        /// getter returns null on a fresh object; a setter can still store null later.
        /// </summary>
        public VehiculoVO()
        {
            _codigo = string.Empty;
            _descripcion = string.Empty;
            _timeStampAlta = DateTime.MinValue;
            _timeStampModificacion = DateTime.MinValue;
            _idMD5 = string.Empty;
            _nombre = string.Empty;
        }
        #endregion

        #region Propiedades
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // String == compares content, so assigning "V1" twice raises one notification, not
                // two; going from empty to null counts as a change.
                if (value == _codigo)
                    return;

                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (value == _descripcion)
                    return;

                _descripcion = value;
                OnPropertyChanged("Descripcion");
            }
        }
        public DateTime TimeStampAlta
        {
            get { return _timeStampAlta; }
            set
            {
                // DateTime == compares ticks only, so the same instant assigned with a different
                // Kind is treated as unchanged and raises nothing.
                if (value == _timeStampAlta)
                    return;

                _timeStampAlta = value;
                OnPropertyChanged("TimeStampAlta");
            }
        }
        public DateTime TimeStampModificacion
        {
            get { return _timeStampModificacion; }
            set
            {
                if (value == _timeStampModificacion)
                    return;

                _timeStampModificacion = value;
                OnPropertyChanged("TimeStampModificacion");
            }
        }
        public string IdMD5
        {
            get { return _idMD5; }
            set
            {
                if (value == _idMD5)
                    return;

                _idMD5 = value;
                OnPropertyChanged("IdMD5");
            }
        }
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (value == _nombre)
                    return;

                _nombre = value;
                OnPropertyChanged("Nombre");
            }
        }
        #endregion

        #region Métodos Públicos
        public object Clone()
        {
            // MemberwiseClone copies every field; all fields declared here are strings or DateTime
            // values, so setting a property on the clone leaves this object as it was.
            return (VehiculoVO)this.MemberwiseClone();
        }
        #endregion
    }
}
