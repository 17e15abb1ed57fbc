using Beltatra.Commons.VO;using System;using System.Collections.Generic;

namespace Beltatra.FACT.VO {

/// <summary>
/// Clase SmtpEmailVO.
/// </summary>
public class SmtpEmailVO : BaseVO{

	#region "Atributos"

	/// <summary>
	/// Atributo para guardar el servidor SMTP.
	/// </summary>
	private string _sMTP;

	/// <summary>
	/// Atributo para guardar el usuario del servidor SMTP.
	/// </summary>
	private string _usuario;

	/// <summary>
	/// Atributo para guardar la clave del usuario del servidor SMTP.
	/// </summary>
	private string _clave;

	/// <summary>
	/// Atributo para guardar el remitente de los correos.
	/// </summary>
	private string _remitente;

	/// <summary>
	/// Atributo para guardar el puerto del servidor SMTP.
	/// </summary>
	private int _puerto;

	/// <summary>
	/// Atributo para guardar el tipo de seguridad del servidor SMTP.
	/// </summary>
	private byte _tipoSeguridad;

	/// <summary>
	/// Atributo para guardar el número de segundos entre el envío de cada correo.
	/// </summary>
	private int _pausaCorreos;

	#endregion

	#region "Constructores"

	/// <summary>
	/// Constructor predeterminado de la clase.
	/// </summary>
	public SmtpEmailVO() {
		// Every text field starts empty rather than null, and Puerto, TipoSeguridad and
		// PausaCorreos start at zero.
		_sMTP = string.Empty;
		_usuario = string.Empty;
		_clave = string.Empty;
		_remitente = string.Empty;
		_puerto = 0;
		_tipoSeguridad = 0;
		_pausaCorreos = 0;
	}

	/// <summary>
	/// Constructor con todos los atributos.
	/// </summary>
	public SmtpEmailVO(
		string _SMTP,
		string _Usuario,
		string _Clave,
		string _Remitente,
		int _Puerto,
		byte _TipoSeguridad,
		int _PausaCorreos){

		// Fields are assigned directly, so building an instance raises no PropertyChanged events.
		_sMTP = _SMTP;
		_usuario = _Usuario;
		_clave = _Clave;
		_remitente = _Remitente;
		_puerto = _Puerto;
		_tipoSeguridad = _TipoSeguridad;
		_pausaCorreos = _PausaCorreos;
	}

	#endregion

	#region "Propiedades"

	/// <summary>
	/// Propiedad para el servidor SMTP.
	/// </summary>
	public string SMTP {
		get { return _sMTP; }
		set {
			// String == compares by value and accepts null. Assigning the current value is a no-op
			// with no event, and this holds for every setter in this class.
			if (value == _sMTP) { return; }
			_sMTP = value;
			OnPropertyChanged("SMTP");
		}
	}

	/// <summary>
	/// Propiedad para el usuario del servidor SMTP.
	/// </summary>
	public string Usuario {
		get { return _usuario; }
		set {
			if (value == _usuario) { return; }
			_usuario = value;
			OnPropertyChanged("Usuario");
		}
	}

	/// <summary>
	/// Propiedad para la clave del usuario del servidor SMTP.
	/// </summary>
	public string Clave {
		get { return _clave; }
		set {
			if (value == _clave) { return; }
			_clave = value;
			OnPropertyChanged("Clave");
		}
	}

	/// <summary>
	/// Propiedad para el remitente de los correo.
	/// </summary>
	public string Remitente {
		get { return _remitente; }
		set {
			if (value == _remitente) { return; }
			_remitente = value;
			OnPropertyChanged("Remitente");
		}
	}

	/// <summary>
	/// Propiedad para el puerto del servidor SMTP.
	/// </summary>
	public int Puerto {
		get { return _puerto; }
		set {
			// No range check is made here, so any int, including zero or a negative value, is
			// stored as given.
			if (value == _puerto) { return; }
			_puerto = value;
			OnPropertyChanged("Puerto");
		}
	}

	/// <summary>
	/// Propiedad para el tipo de seguridad del servidor SMTP.
	/// </summary>
	public byte TipoSeguridad {
		get { return _tipoSeguridad; }
		set {
			if (value == _tipoSeguridad) { return; }
			_tipoSeguridad = value;
			OnPropertyChanged("TipoSeguridad");
		}
	}

	/// <summary>
	/// Propiedad para el número de segundos entre el envío de cada correo.
	/// </summary>
	public int PausaCorreos {
		get { return _pausaCorreos; }
		set {
			if (value == _pausaCorreos) { return; }
			_pausaCorreos = value;
			OnPropertyChanged("PausaCorreos");
		}
	}

	#endregion

}

}
