/*
 * Gives derived value objects a numeric Id, a GUID string, creation and modification timestamps
 * and an active flag, and reports each one through OnPropertyChanged on every set. The
 * constructors are protected internal, so only subclasses or code in this assembly can create an
 * instance; subclasses such as HistoriaVO get the defaults by calling the parameterless one.
 */
using System;

namespace Beltatra.Commons.VO
{
    [Serializable()]
    public class BaseVO : ObjectObservable
    {
		#region Atributos
		private long _id;
        private DateTime _creado;
        private DateTime _modificado;
        private bool _activo;
        private string _guid;
        #endregion Atributos

        #region Constructores
        protected internal BaseVO()
        {
            // These lines assign through the properties, not the fields, so each of these five
            // lines already calls OnPropertyChanged during construction.
            Id = 0;
            // DateTime.Now is read twice, so Creado and Modificado can differ by a few ticks on a
            // new object.
            Creado = DateTime.Now;
            Modificado = DateTime.Now;
            Activo = true;
            GUID = Guid.NewGuid().ToString("N"); // 32 characters: the GUID columns the DALs declare
        }

        protected internal BaseVO(int _Id, string _Guid, DateTime _Creado, DateTime _Modificado, bool _Activo)
        {
            // The int argument widens to the long Id, and the GUID is stored as given, with no
            // check on its format.
            Id = _Id;
            GUID = _Guid;
            Creado = _Creado;
            Modificado = _Modificado;
            Activo = _Activo;
        }
        #endregion Constructores

        #region Propiedades

        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unlike the setters in the derived classes, these raise the notification even
                // when the new value equals the old one.
                this._id = value;
                this.OnPropertyChanged("Id");
            }
        }

        public DateTime Creado
        {
            get
            {
                return this._creado;
            }
            set
            {
                this._creado = value;
                this.OnPropertyChanged("Creado");
            }
        }

        public DateTime Modificado
        {
            get
            {
                return this._modificado;
            }
            set
            {
                this._modificado = value;
                this.OnPropertyChanged("Modificado");
            }
        }

        public bool Activo
        {
            get
            {
                return this._activo;
            }
            set
            {
                this._activo = value;
                this.OnPropertyChanged("Activo");
            }
        }

        public string GUID
        {
            get
            {
                return this._guid;
            }
            set
            {
                this._guid = value;
                OnPropertyChanged("GUID");
            }
        }
        #endregion Propiedades
    }
}
