/*
 * Holds one contact of a CRM company as a serializable value object: the owning company id, names,
 * fixed and mobile phones, two extra phone fields, position, code, birth date, record dates and a
 * user id. The constructor fills every string with string.Empty and every date with
 * DateTime.MinValue, so a new instance has no null fields. Each setter stores the value and calls
 * BaseVO's OnPropertyChanged only when the new value differs from the stored one, so bound views
 * refresh once per real change. Clone returns a member-by-member copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Persona de contacto de una empresa del CRM.
    /// </summary>
    [Serializable()]
    public class CrmContactoVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        /// <summary>
        /// Links the contact to its company. It is 0 after construction, and nothing in this class
        /// checks the value against any stored company.
        /// </summary>
        private long _crmEmpresaId;
        private string _descripcion;
        private string _nombre;
        /// <summary>
        /// TelefonoFijo, TelefonoMovil, Telefono1 and Telefono2 are four separate fields. No setter
        /// copies one into another, so each must be set on its own.
        /// </summary>
        private string _telefonoFijo;
        private string _telefonoMovil;
        /// <summary>
        /// The three record dates and Nacimiento start at DateTime.MinValue rather than a nullable
        /// value. Code testing whether a date was ever set must compare against DateTime.MinValue.
        /// </summary>
        private DateTime _fechaBaja;
        private DateTime _fechaInsert;
        private DateTime _fechaUpdate;
        private long _usuarioId;
        private string _cargo;
        private string _codigo;
        private DateTime _nacimiento;
        private string _telefono1;
        private string _telefono2;
        #endregion

        #region Constructores
        public CrmContactoVO()
        {
            // Fields are assigned directly rather than through the properties, so construction
            // raises no change notification.
            _crmEmpresaId = 0;
            _descripcion = string.Empty;
            _nombre = string.Empty;
            _telefonoFijo = string.Empty;
            _telefonoMovil = string.Empty;
            _fechaBaja = DateTime.MinValue;
            _fechaInsert = DateTime.MinValue;
            _fechaUpdate = DateTime.MinValue;
            _usuarioId = 0;
            _cargo = string.Empty;
            _codigo = string.Empty;
            _nacimiento = DateTime.MinValue;
            _telefono1 = string.Empty;
            _telefono2 = string.Empty;
        }
        #endregion

        #region Propiedades
        public long CrmEmpresaId
        {
            get { return _crmEmpresaId; }
            set
            {
                if (value == _crmEmpresaId)
                    return;

                _crmEmpresaId = value;
                // The name passed must match the property name exactly, because listeners receive
                // it as the name of the changed property.
                OnPropertyChanged("CrmEmpresaId");
            }
        }
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // String == compares content ordinally and case-sensitively. "ana" over "Ana"
                // stores and notifies, while the same text does not. Null is accepted, and null
                // over string.Empty counts as a change.
                if (value == _descripcion)
                    return;

                _descripcion = value;
                OnPropertyChanged("Descripcion");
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
        public string TelefonoFijo
        {
            get { return _telefonoFijo; }
            set
            {
                if (value == _telefonoFijo)
                    return;

                _telefonoFijo = value;
                OnPropertyChanged("TelefonoFijo");
            }
        }
        public string TelefonoMovil
        {
            get { return _telefonoMovil; }
            set
            {
                if (value == _telefonoMovil)
                    return;

                _telefonoMovil = value;
                OnPropertyChanged("TelefonoMovil");
            }
        }
        public DateTime FechaBaja
        {
            get { return _fechaBaja; }
            set
            {
                // DateTime == compares ticks only, so a value that differs only in Kind is treated
                // as equal and is not stored.
                if (value == _fechaBaja)
                    return;

                _fechaBaja = value;
                OnPropertyChanged("FechaBaja");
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
                if (value == _usuarioId)
                    return;

                _usuarioId = value;
                OnPropertyChanged("UsuarioId");
            }
        }
        public string Cargo
        {
            get { return _cargo; }
            set
            {
                if (value == _cargo)
                    return;

                _cargo = value;
                OnPropertyChanged("Cargo");
            }
        }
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
        public DateTime Nacimiento
        {
            get { return _nacimiento; }
            set
            {
                if (value == _nacimiento)
                    return;

                _nacimiento = value;
                OnPropertyChanged("Nacimiento");
            }
        }
        public string Telefono1
        {
            get { return _telefono1; }
            set
            {
                if (value == _telefono1)
                    return;

                _telefono1 = value;
                OnPropertyChanged("Telefono1");
            }
        }
        public string Telefono2
        {
            get { return _telefono2; }
            set
            {
                if (value == _telefono2)
                    return;

                _telefono2 = value;
                OnPropertyChanged("Telefono2");
            }
        }
        #endregion

        #region Métodos Públicos
        public object Clone()
        {
            // MemberwiseClone copies every field, including those of BaseVO, without running the
            // constructor. This class's own fields are strings, numbers and DateTimes, so changing
            // them on the copy leaves the original as it was.
            return (CrmContactoVO)this.MemberwiseClone();
        }
        #endregion
    }
}
