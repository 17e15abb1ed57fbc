/*
 * Extends DireccionVO with a fax number and six bank fields, each with a setter that returns early
 * on an unchanged value and otherwise raises its own property name. The postal and contact fields
 * come from the base type.
 */
using System;
using Beltatra.Commons.VO;


namespace Beltatra.FACT.VO
{


    public class CliDireccionVO : DireccionVO, System.ICloneable
    {
		private string _fax;
		private string _bancoNombre;
		private string _bancoDireccion;
		private string _bancoCuenta;
		private string _bancoPoblacion;
		private string _bancoContacto;
		private string _bancoBIC;


		#region Constructores
		/// <summary>
		/// Only this class's seven fields are set to string.Empty here. The inherited fields are
		/// left to DireccionVO's parameterless constructor, which C# runs before this body.
		/// </summary>
		public CliDireccionVO()
		{
			_fax = string.Empty;
			_bancoNombre = string.Empty;
			_bancoDireccion = string.Empty;
			_bancoCuenta = string.Empty;
			_bancoPoblacion = string.Empty;
			_bancoContacto = string.Empty;
			_bancoBIC = string.Empty;
						
		}
		
		/// <summary>
		/// Sets the inherited values through their public properties and this class's own fields
		/// directly. BancoBIC is not a parameter and this constructor does not chain to the
		/// parameterless one, so _bancoBIC stays null until the BancoBIC property is written.
		/// </summary>
		public CliDireccionVO(				string _ClienteCodigo,
				string _Codigo,
				string _Nombre,
				string _Contacto,
				string _Pais,
				string _Provincia,
				string _Poblacion,
				string _CodigoPostal,
				string _Via,
				string _Direccion,
				string _Numero,
				string _Piso,
				string _Telefono,
				string _Zona,
				string _Email,
				string _Web,
				string _Fax,
				string _BancoNombre,
				string _BancoDireccion,
				string _BancoCuenta,
				string _BancoPoblacion,
				string _BancoContacto)
		{
			ClienteCodigo = _ClienteCodigo;
			Codigo = _Codigo;
			Nombre = _Nombre;
			Contacto = _Contacto;
			Pais = _Pais;
			Provincia = _Provincia;
			Poblacion = _Poblacion;
			CodigoPostal = _CodigoPostal;
			Via = _Via;
			Direccion = _Direccion;
			Numero = _Numero;
			Piso = _Piso;
			Telefono = _Telefono;
			Zona = _Zona;
			Email = _Email;
			Web = _Web;
			_fax = _Fax;
			_bancoNombre = _BancoNombre;
			_bancoDireccion = _BancoDireccion;
			_bancoCuenta = _BancoCuenta;
			_bancoPoblacion = _BancoPoblacion;
			_bancoContacto = _BancoContacto;
		}

		#endregion
		
		#region Propiedades	
		public string Fax
		{
			get { return _fax; }
			set
			{
				if (value == _fax) return;
				_fax = value;
				OnPropertyChanged("Fax");
			}
		}
		
		public string BancoNombre
		{
			get { return _bancoNombre; }
			set
			{
				if (value == _bancoNombre) return;
				_bancoNombre = value;
				OnPropertyChanged("BancoNombre");
			}
		}
		
		public string BancoDireccion
		{
			get { return _bancoDireccion; }
			set
			{
				if (value == _bancoDireccion) return;
				_bancoDireccion = value;
				OnPropertyChanged("BancoDireccion");
			}
		}
		
		public string BancoCuenta
		{
			get { return _bancoCuenta; }
			set
			{
				if (value == _bancoCuenta) return;
				_bancoCuenta = value;
				OnPropertyChanged("BancoCuenta");
			}
		}
		
		public string BancoPoblacion
		{
			get { return _bancoPoblacion; }
			set
			{
				if (value == _bancoPoblacion) return;
				_bancoPoblacion = value;
				OnPropertyChanged("BancoPoblacion");
			}
		}
		
		public string BancoContacto
		{
			get { return _bancoContacto; }
			set
			{
				if (value == _bancoContacto) return;
				_bancoContacto = value;
				OnPropertyChanged("BancoContacto");
			}
		}
		
		public string BancoBIC
		{
			get { return _bancoBIC; }
			set
			{
				// After the long constructor, writing null returns early because null == null,
				// while writing string.Empty counts as a change and raises "BancoBIC".
				if (value == _bancoBIC) return;
				_bancoBIC = value;
				OnPropertyChanged("BancoBIC");
			}
		}

		#endregion

    }

}
