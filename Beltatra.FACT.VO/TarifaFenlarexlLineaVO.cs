/*
 * One line of a TarifaFenlarexlVO: a TarifaCodigo, an ArticuloCodigo and a decimal
 * ArticuloPorcentaje, each with a setter that notifies only on an actual change.
 */
using Beltatra.Commons.VO;using System;using System.Collections.Generic;

namespace Beltatra.FACT.VO {

public class TarifaFenlarexlLineaVO : BaseVO
{
	#region "Atributos"

	private string _tarifaCodigo;

	private string _articuloCodigo;

	private decimal _articuloPorcentaje;

	#endregion

	#region "Constructores"

	/// <summary>
	/// Both constructors write the fields directly, so building a line raises no notifications.
	/// </summary>
	public TarifaFenlarexlLineaVO()
	{
		_tarifaCodigo = string.Empty;
		_articuloCodigo = string.Empty;
		_articuloPorcentaje = 0;
	}

	public TarifaFenlarexlLineaVO(
		string _TarifaCodigo,
		string _ArticuloCodigo,
		decimal _ArticuloPorcentaje
		)
	{
		_tarifaCodigo = _TarifaCodigo;
		_articuloCodigo = _ArticuloCodigo;
		_articuloPorcentaje = _ArticuloPorcentaje;
	}

	#endregion

	#region "Propiedades"

	public string TarifaCodigo {
		get { return _tarifaCodigo; }
		set {
			if (value == _tarifaCodigo) { return; }
			_tarifaCodigo = value;
			OnPropertyChanged("TarifaCodigo");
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

	public decimal ArticuloPorcentaje {
		get { return _articuloPorcentaje; }
		set {
			// Decimal == compares numeric value and ignores scale, so 5.0m replacing 5.00m counts
			// as unchanged and raises nothing.
			if (value == _articuloPorcentaje) { return; }
			_articuloPorcentaje = value;
			OnPropertyChanged("ArticuloPorcentaje");
		}
	}

	/// <summary>
	/// A plain public method, since the class does not list ICloneable; every field is a string or
	/// a decimal, so the copy shares nothing that can be changed in place.
	/// </summary>
	public object Clone()
	{
		/// Copia de propiedades escalares a un nuevo objeto
		return MemberwiseClone();
	}

	#endregion

}

}
