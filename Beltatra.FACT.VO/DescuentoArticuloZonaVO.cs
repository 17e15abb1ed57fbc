/*
 * Holds a decimal Porcentaje tied to a client code, an article code, an origin zone and a
 * destination zone, two flags marking all origin or all destination zones, and a start and end
 * date. Three public string constants are grouped as column names. Most setters compare with the
 * stored value and only notify on a change, but FechaInicio and FechaFin store and call
 * OnPropertyChanged on every assignment. Clone returns a shallow MemberwiseClone copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
	public class DescuentoArticuloZonaVO : BaseVO, System.ICloneable
	{
		#region Nombres de columnas
		/// <summary>
		/// nameof resolves at compile time, so NAME_PCDIRECTO equals "Porcentaje" and follows a
		/// rename of the property; the other two constants hold their own names as literal text.
		/// </summary>
		public const string NAME_PCDIRECTO = nameof(Porcentaje);
		public const string NAME_IDZONA = "NAME_IDZONA";
		public const string NAME_ZONA = "NAME_ZONA";
		#endregion

		#region Variables Privadas
		private string _clienteCodigo;
		private string _articuloCodigo;
		private string _zonaOrigenCodigo;
		private string _zonaDestinoCodigo;
		private decimal _porcentaje;
		private Boolean _zonasOrigenTodas;
		private Boolean _zonasDestinoTodas;
		private DateTime _fechaInicio;
		private DateTime _fechaFin;
		#endregion

		#region Constructores y destructores
		/// <summary>
		/// Defaults give a date range from UbConstantes.FechaBase to 9999-01-01, with no zone flags
		/// set and a zero percentage.
		/// </summary>
		public DescuentoArticuloZonaVO()
		{
			_clienteCodigo = string.Empty;
			_articuloCodigo = string.Empty;
			_zonaOrigenCodigo = string.Empty;
			_zonaDestinoCodigo = string.Empty;
			_porcentaje = Decimal.Zero;
			_zonasOrigenTodas = false;
			_zonasDestinoTodas = false;
			_fechaFin =new DateTime(9999,01,01);
			_fechaInicio = UbConstantes.FechaBase;
		}
		/// <summary>
		/// FechaInicio and FechaFin are not set here, so they stay at default(DateTime),
		/// 0001-01-01, instead of the parameterless constructor's range.
		/// </summary>
		public DescuentoArticuloZonaVO(string _ClienteCodigo, string _ArticuloCodigo, string _ZonaOrigenCodigo, string _ZonaDestinoCodigo, decimal _Porcentaje, Boolean _ZonasOrigenTodas, Boolean _ZonasDestinoTodas)
		{
			_clienteCodigo = _ClienteCodigo;
			_articuloCodigo = _ArticuloCodigo;
			_zonaOrigenCodigo = _ZonaOrigenCodigo;
			_zonaDestinoCodigo = _ZonaDestinoCodigo;
			_porcentaje = _Porcentaje;
			_zonasOrigenTodas = _ZonasOrigenTodas;
			_zonasDestinoTodas = _ZonasDestinoTodas;
		}
		#endregion

		#region Propiedades Públicas
		public string ClienteCodigo
		{
			get { return _clienteCodigo; }
			set 
			{
				if(value == _clienteCodigo)
					return;

				_clienteCodigo = value;
				OnPropertyChanged("ClienteCodigo");
			}
		}
		public string ArticuloCodigo
		{
			get { return _articuloCodigo; }
			set
            {
				if(value == _articuloCodigo)
					return;

				_articuloCodigo = value;
				OnPropertyChanged("ArticuloCodigo");
			}
		}
		public string ZonaOrigenCodigo
		{
			get { return _zonaOrigenCodigo; }
			set 
			{
				if(value == _zonaOrigenCodigo)
					return;

				_zonaOrigenCodigo = value;
				OnPropertyChanged("ZonaOrigenCodigo");
			}
		}
		public string ZonaDestinoCodigo
		{
			get { return _zonaDestinoCodigo; }
			set 
			{
				if(value == _zonaDestinoCodigo)
					return;

				_zonaDestinoCodigo = value;
				OnPropertyChanged("ZonaDestinoCodigo");
			}
		}
		public decimal Porcentaje
		{
			get { return _porcentaje; }
			set 
			{
				// Decimal equality is numeric, so 5.0m after 5.00m counts as equal: the new scale
				// is not stored and nothing is notified.
				if(value == _porcentaje)
					return;

				_porcentaje = value;
				OnPropertyChanged("Porcentaje");
			}
		}
		public Boolean ZonasOrigenTodas
		{
			get { return _zonasOrigenTodas; }
			set 
			{
				if(value == _zonasOrigenTodas)
					return;

				_zonasOrigenTodas = value;
				OnPropertyChanged("ZonasOrigenTodas");
			}
		}
		public Boolean ZonasDestinoTodas
		{
			get { return _zonasDestinoTodas; }
			set 
			{
				if(value == _zonasDestinoTodas)
					return;

				_zonasDestinoTodas = value;
				OnPropertyChanged("ZonasDestinoTodas");
			}
		}
		public DateTime FechaInicio
		{
			get { return _fechaInicio; }
			set
			{
				// No equality check here, so reassigning the same date still calls
				// OnPropertyChanged.
				_fechaInicio = value;
				OnPropertyChanged("FechaInicio");
			}
		}
		public DateTime FechaFin
		{
			get { return _fechaFin; }
			set
			{
				_fechaFin = value;
				OnPropertyChanged("FechaFin");
			}
		}
		#endregion

		#region Métodos Públicos
		public object Clone()
		{
			return (DescuentoArticuloZonaVO)this.MemberwiseClone();
		}
		#endregion
	}
}
