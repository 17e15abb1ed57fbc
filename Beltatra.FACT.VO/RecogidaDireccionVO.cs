/*
 * Holds the contact and address data for a pickup as a change-notifying value object. Each
 * property setter stores the new value and calls the inherited OnPropertyChanged with the
 * property's name, but only when the value differs from the one stored. Both constructors write
 * the fields directly, so building an instance raises no notifications. Clone returns a shallow
 * copy that can be edited on its own.
 */
namespace Beltatra.FACT.VO
{
	using Beltatra.Commons.VO;
	using System;

	public class RecogidaDireccionVO : BaseVO, ICloneable
	{
		#region Declaraciones
		
		/// <summary>
		/// Every string field starts empty rather than null, so a default-constructed instance can
		/// be read without null checks. Null can only arrive through the constructor or a setter.
		/// </summary>
		private string _contacto = string.Empty;
		private string _nombre = string.Empty;
		private string _direccion = string.Empty;
		private string _poblacion = string.Empty;
		private string _codigoPostal = string.Empty;
		private string _telefono = string.Empty;
		private string _movil = string.Empty;
		private string _pais = string.Empty;
		private string _email = string.Empty;
		private bool _emailNotificar = false;
		private string _identificacion = string.Empty;
		private bool _sMSNotificar = false;
		private bool _identificacionRequerida = false;
		private string _observaciones = string.Empty;
		/// <summary>
		/// Internacional is not among the constructor parameters, so it stays false after either
		/// constructor and can only be changed through its property.
		/// </summary>
		private bool _internacional = false;
		#endregion

		#region Constructores

		public RecogidaDireccionVO()
		{
		}

		/// <summary>
		/// Parameters map one to one, in order, onto the fields. Nulls are stored as given, and
		/// OnPropertyChanged is not called because the properties are bypassed.
		/// </summary>
		public RecogidaDireccionVO(string _Contacto, string _Nombre, string _Direccion, string _Poblacion, string _CodigoPostal, string _Telefono, string _Movil, string _Pais, string _Email, bool _EmailNotificar, string _Identificacion, bool _SMSNotificar, bool _IdentificacionRequerida, string _Observaciones)
		{
			_contacto = _Contacto;
			_nombre = _Nombre;
			_direccion = _Direccion;
			_poblacion = _Poblacion;
			_codigoPostal = _CodigoPostal;
			_telefono = _Telefono;
			_movil = _Movil;
			_pais = _Pais;
			_email = _Email;
			_emailNotificar = _EmailNotificar;
			_identificacion = _Identificacion;
			_sMSNotificar = _SMSNotificar;
			_identificacionRequerida = _IdentificacionRequerida;
			_observaciones = _Observaciones;
		}
		#endregion

		#region Propiedades
		
		public string Contacto
		{
			get => _contacto;
			set {
				// String == compares contents ordinally, so assigning an equal string from another
				// instance returns early with no notification. Assigning null over the initial
				// empty string does store it and notify.
				if (value == _contacto)
					return;
				_contacto = value;
				OnPropertyChanged(nameof(Contacto));
			}
		}

		
		public string Nombre
		{
			get => _nombre;
			set {
				if (value == _nombre)
					return;
				_nombre = value;
				OnPropertyChanged(nameof(Nombre));
			}
		}

		
		public string Direccion
		{
			get => _direccion;
			set {
				if (value == _direccion)
					return;
				_direccion = value;
				OnPropertyChanged(nameof(Direccion));
			}
		}

		
		public string Poblacion
		{
			get => _poblacion;
			set {
				if (value == _poblacion)
					return;
				_poblacion = value;
				OnPropertyChanged(nameof(Poblacion));
			}
		}

		
		public string CodigoPostal
		{
			get => _codigoPostal;
			set {
				if (value == _codigoPostal)
					return;
				_codigoPostal = value;
				OnPropertyChanged(nameof(CodigoPostal));
			}
		}

		
		public string Telefono
		{
			get => _telefono;
			set {
				if (value == _telefono)
					return;
				_telefono = value;
				OnPropertyChanged(nameof(Telefono));
			}
		}

		
		public string Movil
		{
			get => _movil;
			set {
				if (value == _movil)
					return;
				_movil = value;
				OnPropertyChanged(nameof(Movil));
			}
		}

		
		public string Pais
		{
			get => _pais;
			set {
				if (value == _pais)
					return;
				_pais = value;
				OnPropertyChanged(nameof(Pais));
			}
		}

		
		public string Email
		{
			get => _email;
			set {
				if (value == _email)
					return;
				_email = value;
				OnPropertyChanged(nameof(Email));
			}
		}

		
		public bool EmailNotificar
		{
			get => _emailNotificar;
			set {
				if (value == _emailNotificar)
					return;
				_emailNotificar = value;
				OnPropertyChanged(nameof(EmailNotificar));
			}
		}

		
		public string Identificacion
		{
			get => _identificacion;
			set {
				if (value == _identificacion)
					return;
				_identificacion = value;
				OnPropertyChanged(nameof(Identificacion));
			}
		}

		
		public bool SMSNotificar
		{
			get => _sMSNotificar;
			set {
				if (value == _sMSNotificar)
					return;
				_sMSNotificar = value;
				OnPropertyChanged(nameof(SMSNotificar));
			}
		}

		
		public bool IdentificacionRequerida
		{
			get => _identificacionRequerida;
			set {
				if (value == _identificacionRequerida)
					return;
				_identificacionRequerida = value;
				OnPropertyChanged(nameof(IdentificacionRequerida));
			}
		}

		
		public string Observaciones
		{
			get => _observaciones;
			set {
				if (value == _observaciones)
					return;
				_observaciones = value;
				OnPropertyChanged(nameof(Observaciones));
			}
		}

		
		public bool Internacional
		{
			get => _internacional;
			set {
				if (value == _internacional)
					return;
				_internacional = value;
				OnPropertyChanged(nameof(Internacional));
			}
		}

		#endregion
		#region M茅todos de instancia

		/// <summary>
		/// MemberwiseClone copies every field. These fields are strings and bools, and the setters
		/// replace them rather than mutate them, so later edits to the clone do not show in the
		/// original.
		/// </summary>
		public object Clone()
		{
			return (RecogidaDireccionVO)MemberwiseClone();
		}
		#endregion
	}
}
