/*
 * Groups a code and name with a BindingList of TarifaFenlarexlLineaVO lines, raising
 * OnPropertyChanged when one of these properties is replaced.
 */
using Beltatra.Commons.VO;using System;using System.Collections.Generic;
using System.ComponentModel;

namespace Beltatra.FACT.VO {

public class TarifaFenlarexlVO : BaseVO, ICloneable
{

	#region "Atributos"

	private string _codigo;

	private string _nombre;

	private BindingList<TarifaFenlarexlLineaVO> _lineas;

	#endregion

	#region "Constructores"

	public TarifaFenlarexlVO()
	{
		_codigo = string.Empty;
		_nombre = string.Empty;
		// Starts with an empty list, so Lineas is not null after default construction.
		_lineas = new BindingList<TarifaFenlarexlLineaVO>();
	}

	public TarifaFenlarexlVO(
		string _Codigo,
		string _Nombre,
		BindingList<TarifaFenlarexlLineaVO> _Lineas
		)
	{
		_codigo = _Codigo;
		_nombre = _Nombre;
		// The list passed in is stored by reference, not copied, and may be null.
		_lineas = _Lineas;
	}

	#endregion

	#region "Propiedades"

	public string Codigo {
		get { return _codigo; }
		set {
			if (value == _codigo) { return; }
			_codigo = value;
			OnPropertyChanged("Codigo");
		}
	}

	public string Nombre {
		get { return _nombre; }
		set {
			if (value == _nombre) { return; }
			_nombre = value;
			OnPropertyChanged("Nombre");
		}
	}

	public BindingList<TarifaFenlarexlLineaVO> Lineas {
		get { return _lineas; }
		set {
			// Compared by reference: adding or removing lines in the same list raises no Lineas
			// notification, only the list's own ListChanged.
			if (value == _lineas) { return; }
			_lineas = value;
			OnPropertyChanged("Lineas");
		}
	}

	/// <summary>
	/// The clone gets the same BindingList instance, so adding a line through the clone also adds
	/// it to the original.
	/// </summary>
	public object Clone() {
		/// Copia de propiedades escalares a un nuevo objeto
		return MemberwiseClone();
	}

	#endregion

}

}
