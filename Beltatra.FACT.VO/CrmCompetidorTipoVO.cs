/*
 * Holds one competitor-type entry with a code, a description, a name, insert and update
 * timestamps, and a numeric user id. Each setter ignores a value equal to the stored one, and
 * otherwise stores the value and announces the change through OnPropertyChanged. Clone returns a
 * shallow copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Tipo de competidor del CRM.
    /// </summary>
    [Serializable()]
    public class CrmCompetidorTipoVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        private string _codigo;
        private string _descripcion;
        /// <summary>
        /// FechaInsert and FechaUpdate start at DateTime.MinValue and are never filled in by this
        /// class; whatever records the insert or update must set them through the setters.
        /// </summary>
        private DateTime _fechaInsert;
        private DateTime _fechaUpdate;
        /// <summary>
        /// UsuarioId is a long that starts at 0, unlike the string Usuario carried by the other
        /// records in this namespace.
        /// </summary>
        private long _usuarioId;
        private string _nombre;
        #endregion

        #region Constructores
        public CrmCompetidorTipoVO()
        {
            _codigo = string.Empty;
            _descripcion = string.Empty;
            _fechaInsert = DateTime.MinValue;
            _fechaUpdate = DateTime.MinValue;
            _usuarioId = 0;
            _nombre = string.Empty;
        }
        #endregion

        #region Propiedades
        public string Codigo
        {
            get { return _codigo; }
            set
            {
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
        public DateTime FechaInsert
        {
            get { return _fechaInsert; }
            set
            {
                if (value == _fechaInsert)
                    return;

                _fechaInsert = value;
                OnPropertyChanged("FechaInsert");
            }
        }
        public DateTime FechaUpdate
        {
            get { return _fechaUpdate; }
            set
            {
                if (value == _fechaUpdate)
                    return;

                _fechaUpdate = value;
                OnPropertyChanged("FechaUpdate");
            }
        }
        public long UsuarioId
        {
            get { return _usuarioId; }
            set
            {
                // Only a different number gets past this check, so assigning 0 to a new instance
                // raises nothing, because the field already holds 0.
                if (value == _usuarioId)
                    return;

                _usuarioId = value;
                OnPropertyChanged("UsuarioId");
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
        /// <summary>
        /// The fields are strings, DateTimes and a long, so edits made on the clone never change
        /// the original's values.
        /// </summary>
        public object Clone()
        {
            return (CrmCompetidorTipoVO)this.MemberwiseClone();
        }
        #endregion
    }
}
