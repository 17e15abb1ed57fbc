/*
 * Holds the settings and state of one automatic task: name, the PrimeraEjecucion, UltimaEjecucion
 * and ProximaEjecucion dates, hour, minute and day counts, specific weekdays, months and days as
 * strings, the last result, the task type, an XML configuration and a queue flag. Every setter
 * returns early on an equal value and otherwise calls OnPropertyChanged from BaseVO. Saving is not
 * done here: Grabar only raises GrabarEvent and leaves the work to whatever has subscribed to it.
 */
using Beltatra.Commons.VO;using System;using System.Collections.Generic;

namespace Beltatra.FACT.VO {

public class TareaAutomaticaVO : BaseVO
{

	#region Atributos

	private string _nombre;

	private string _descripcionEjecucion;

	private DateTime _primeraEjecucion;

	private int _horas;

	private int _minutos;

	private int _dias;

	private string _diasSemanaEspecificos;

	private string _mesesEspecificos;

	private string _diasEspecificos;

	private DateTime _ultimaEjecucion;

	private string _resultadoUltimaEjecucion;

	private TareaAutomaticaEn _tipoTarea;

	private string _configuracionXML;

	private bool _enCola;

	/// <summary>
	/// Neither constructor sets this, so it starts as default(DateTime), which is
	/// DateTime.MinValue, not UbConstantes.FechaBase like the other two dates.
	/// </summary>
	private DateTime _proximaEjecucion;

	#endregion

	#region Constructores

	/// <summary>
	/// Fields are written directly, so no notifications fire while the object is built; the default
	/// task type is BACKUPS.
	/// </summary>
	public TareaAutomaticaVO()
	{
		_nombre = string.Empty;
		_descripcionEjecucion = string.Empty;
		_primeraEjecucion = UbConstantes.FechaBase;
		_horas = 0;
		_minutos = 0;
		_dias = 0;
		_diasSemanaEspecificos = string.Empty;
		_mesesEspecificos = string.Empty;
		_diasEspecificos = string.Empty;
		_ultimaEjecucion = UbConstantes.FechaBase;
		_resultadoUltimaEjecucion = string.Empty;
		_tipoTarea = TareaAutomaticaEn.BACKUPS;
		_configuracionXML = string.Empty;
		_enCola = false;
	}

	/// <summary>
	/// Takes every field except _proximaEjecucion and stores strings as given, null included; the
	/// hour, minute and day counts get no range check.
	/// </summary>
	public TareaAutomaticaVO(
		string _Nombre,
		string _DescripcionEjecucion,
		DateTime _PrimeraEjecucion,
		int _Horas,
		int _Minutos,
		int _Dias,
		string _DiasSemanaEspecificos,
		string _MesesEspecificos,
		string _DiasEspecificos,
		DateTime _UltimaEjecucion,
		string _ResultadoUltimaEjecucion,
		TareaAutomaticaEn _TipoTarea,
		string _ConfiguracionXML,
		bool _EnCola)
	{
		_nombre = _Nombre;
		_descripcionEjecucion = _DescripcionEjecucion;
		_primeraEjecucion = _PrimeraEjecucion;
		_horas = _Horas;
		_minutos = _Minutos;
		_dias = _Dias;
		_diasSemanaEspecificos = _DiasSemanaEspecificos;
		_mesesEspecificos = _MesesEspecificos;
		_diasEspecificos = _DiasEspecificos;
		_ultimaEjecucion = _UltimaEjecucion;
		_resultadoUltimaEjecucion = _ResultadoUltimaEjecucion;
		_tipoTarea = _TipoTarea;
		_configuracionXML = _ConfiguracionXML;
		_enCola = _EnCola;
	}

	#endregion

	#region EventosInternos

	/// <summary>
	/// Raised by Grabar; subscribers perform the actual save, so with none attached, calling Grabar
	/// has no effect.
	/// </summary>
	public event Action GrabarEvent;

	#endregion

	#region Metodos

	public void Grabar()
	{
		// Skips the call when no handler is attached; invoking a null delegate would throw
		// NullReferenceException.
		if (GrabarEvent != null)
		{
			GrabarEvent();
		}
	}

	#endregion

	#region Propiedades

	public string Nombre {
		get { return _nombre; }
		set  {
			if (value == _nombre) { return; }
			_nombre = value;
			OnPropertyChanged("Nombre");
		}
	}

	public string DescripcionEjecucion {
		get { return _descripcionEjecucion; }
		set {
			if (value == _descripcionEjecucion) { return; }
			_descripcionEjecucion = value;
			OnPropertyChanged("DescripcionEjecucion");
		}
	}

	public DateTime PrimeraEjecucion {
		get { return _primeraEjecucion; }
		set {
			// DateTime == compares ticks and ignores Kind, so the same clock time with a different
			// Kind counts as unchanged and raises nothing.
			if (value == _primeraEjecucion) { return; }
			_primeraEjecucion = value;
			OnPropertyChanged("PrimeraEjecucion");
		}
	}

	public int Horas {
		get { return _horas; }
		set  {
			if (value == _horas) { return; }
			_horas = value;
			OnPropertyChanged("Horas");
		}
	}

	public int Minutos {
		get { return _minutos; }
		set  {
			if (value == _minutos) { return; }
			_minutos = value;
			OnPropertyChanged("Minutos");
		}
	}

	public int Dias {
		get { return _dias; }
		set  {
			if (value == _dias) { return; }
			_dias = value;
			OnPropertyChanged("Dias");
		}
	}

	public string DiasSemanaEspecificos {
		get { return _diasSemanaEspecificos; }
		set {
			if (value == _diasSemanaEspecificos) { return; }
			_diasSemanaEspecificos = value;
			OnPropertyChanged("DiasSemanaEspecificos");
		}
	}

	public string MesesEspecificos {
		get { return _mesesEspecificos; }
		set {
			if (value == _mesesEspecificos) { return; }
			_mesesEspecificos = value;
			OnPropertyChanged("MesesEspecificos");
		}
	}

	public string DiasEspecificos {
		get { return _diasEspecificos; }
		set {
			if (value == _diasEspecificos) { return; }
			_diasEspecificos = value;
			OnPropertyChanged("DiasEspecificos");
		}
	}

	public DateTime UltimaEjecucion {
		get { return _ultimaEjecucion; }
		set {
			if (value == _ultimaEjecucion) { return; }
			_ultimaEjecucion = value;
			OnPropertyChanged("UltimaEjecucion");
		}
	}

	public string ResultadoUltimaEjecucion {
		get { return _resultadoUltimaEjecucion; }
		set {
			if (value == _resultadoUltimaEjecucion) { return; }
			_resultadoUltimaEjecucion = value;
			OnPropertyChanged("ResultadoUltimaEjecucion");
		}
	}

	public TareaAutomaticaEn TipoTarea {
		get { return _tipoTarea; }
		set {
			if (value == _tipoTarea) { return; }
			_tipoTarea = value;
			OnPropertyChanged("TipoTarea");
		}
	}

	/// <summary>
	/// Kept as raw text; nothing in this class parses or validates the XML.
	/// </summary>
	public string ConfiguracionXML {
		get { return _configuracionXML; }
		set {
			if (value == _configuracionXML) { return; }
			_configuracionXML = value;
			OnPropertyChanged("ConfiguracionXML");
		}
	}

	public bool EnCola {
		get { return _enCola; }
		set {
			if (value == _enCola) { return; }
			_enCola = value;
			OnPropertyChanged("EnCola");
		}
	}

	public DateTime ProximaEjecucion {
		get { return _proximaEjecucion; }
		set {
			if (value == _proximaEjecucion) { return; }
			_proximaEjecucion = value;
			OnPropertyChanged("ProximaEjecucion");
		}
	}

	#endregion
}
}
