/*
 * Holds version details as observable properties; assigning Version also derives Numero and Ano
 * from it through NunAno.
 */
using Beltatra.Commons.VO;using System;using System.Collections.Generic;

namespace Beltatra.FACT.VO {

public class SqlVO : ObjectObservable{

	#region "Atributos"

	private string _version;

	private string _nivel;

	private string _edicion;

	private int _numero;

	private int _ano;

	#endregion

	#region "Constructores"

	public SqlVO()
	{
		Version = string.Empty;
		Nivel = string.Empty;
		Edicion = string.Empty;
		Numero = 0;
		Ano = 0;
	}

	public SqlVO(
		string _Version,
		string _Nivel,
		string _Edicion,
		int _Numero,
		int _Ano
		)
	{
		// Version is set first, so the _Numero and _Ano arguments that follow overwrite whatever
		// NunAno derived from it.
		Version = _Version;
		Nivel = _Nivel;
		Edicion = _Edicion;
		Numero = _Numero;
		Ano = _Ano;
	}

	#endregion

	#region "Propiedades"

	public string Version {
		get { return _version; }
		set
		{
			_version = value;
			// NunAno writes the fields directly, so only Version is announced; views bound to
			// Numero or Ano are not notified of the derived change.
			NunAno();
			OnPropertyChanged("Version");
		}
	}

	public string Nivel {
		get { return _nivel; }
		set
		{
			_nivel = value;
			OnPropertyChanged("Nivel");
		}
	}

	public string Edicion {
		get { return _edicion; }
		set
		{
			_edicion = value;
			OnPropertyChanged("Edicion");
		}
	}

	public int Numero {
		get { return _numero; }
		set
		{
			_numero = value;
			OnPropertyChanged("Numero");
		}
	}

	public int Ano  {
		get { return _ano; }
		set
		{
			_ano = value;
			OnPropertyChanged("Ano");
		}
	}

	#endregion

	#region "Privados"

	/// <summary>
	/// Takes the digits before the first dot as Numero and maps them to Ano: "11.0.2100.60" gives
	/// Substring(0, 2) = "11", so Numero 11 and Ano 2012. Empty or blank input leaves both
	/// unchanged; with no dot IndexOf returns -1 and Substring throws, and a non-numeric prefix
	/// makes Convert.ToInt32 throw.
	/// </summary>
	private void NunAno()
	{
		if (string.IsNullOrWhiteSpace(_version)) { return; }
		int idx = _version.IndexOf('.');

		_numero = Convert.ToInt32(_version.Substring(0, idx));

		switch (_numero)
		{
			case 8: // 2000
				_ano = 2000; break;
			case 9: // 2005
				_ano = 2005; break;
			case 10: // 2008
				_ano = 2008; break;
			case 11: // 2012
				_ano = 2012; break;
            case 12: // 2014
                _ano = 2014; break;
            case 13:
			case 14:
			case 15:
			case 16: // 2015
				_ano = 2015; break;
			default:
				_ano = 0; break;
		}
	}

	#endregion

}
}
