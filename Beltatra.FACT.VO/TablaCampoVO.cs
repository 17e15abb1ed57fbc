/*
 * Observable record of a field name with an article code and name; setters notify only on an
 * actual change, and Clone returns a copy.
 */
using Beltatra.Commons.VO;using System;using System.Collections.Generic;

namespace Beltatra.FACT.VO {

public class TablaCampoVO : ObjectObservable, ICloneable
{

	#region "Nombres de columnas"
	/// <summary>
	/// nameof yields the literal "CampoNombre", so this constant follows a rename of that property,
	/// while PublicarTABLA is a fixed string.
	/// </summary>
	public const string PublicarCAMPO = nameof(CampoNombre);
	public const string PublicarTABLA = "PublicarTABLA";
	#endregion

	#region "Atributos"

	private string _campoNombre;

	private string _articuloCodigo;

	private string _articulosNombre;

	#endregion

	#region "Constructores"

	/// <summary>
	/// Both constructors write the fields directly, so building an instance raises no
	/// notifications.
	/// </summary>
	public TablaCampoVO()
	{
		_campoNombre = string.Empty;
		_articuloCodigo = string.Empty;
		_articulosNombre = string.Empty;
	}

	public TablaCampoVO(
		string _CampoNombre,
		string _ArticuloCodigo,
		string _ArticulosNombre
		)
	{
		_campoNombre = _CampoNombre;
		_articuloCodigo = _ArticuloCodigo;
		_articulosNombre = _ArticulosNombre;
	}

	#endregion

	#region "Propiedades"

	public string CampoNombre {
		get { return _campoNombre; }
		set {
			if (value == _campoNombre) { return; }
			_campoNombre = value;
			OnPropertyChanged("CampoNombre");
		}
	}

	public string ArticuloCodigo {
		get { return _articuloCodigo; }
		set {
			if (value == _articuloCodigo) { return; }
			_articuloCodigo = value;
			OnPropertyChanged("ArticuloCodigo");
		}
	}

	public string ArticulosNombre {
		get { return _articulosNombre; }
		set {
			if (value == _articulosNombre) { return; }
			_articulosNombre = value;
			OnPropertyChanged("ArticulosNombre");
		}
	}

	public object Clone()
	{
		// All three fields are immutable strings, so this shallow copy behaves as an independent
		// one.
		return MemberwiseClone();
	}

	#endregion

}
}
