/*
 * Holds a ClienteCodigo and TarifaCodigo pair with a JefeVentas flag, a name, a FechaInicio and a
 * FechaFin, and free-text observations. Each property raises its own name only when the value
 * actually changes, and Clone returns a member-by-member copy.
 */
using System;
using Beltatra.Commons.VO;


namespace Beltatra.FACT.VO
{


    public class ClienteFenlarexlTarifaVO : BaseVO, System.ICloneable
    {
		private string _clienteCodigo;
		private string _tarifaCodigo;
		private bool _jefeVentas;
		private string _nombre;
		private DateTime _fechaInicio;
		private DateTime _fechaFin;
		private string _observaciones;


		#region Constructores
		public ClienteFenlarexlTarifaVO()
		{
			_clienteCodigo = string.Empty;
			_tarifaCodigo = string.Empty;
			_jefeVentas = false;
			_nombre = string.Empty;
			// Both dates start at UbConstantes.FechaBase, so a fresh instance has FechaInicio
			// equal to FechaFin. Neither the constructors nor the setters require FechaFin to be
			// later than FechaInicio.
			_fechaInicio = UbConstantes.FechaBase;
			_fechaFin = UbConstantes.FechaBase;
			_observaciones = string.Empty;
						
		}
		
		public ClienteFenlarexlTarifaVO(				string _ClienteCodigo,
				string _TarifaCodigo,
				bool _JefeVentas,
				string _Nombre,
				DateTime _FechaInicio,
				DateTime _FechaFin,
				string _Observaciones)
		{
			// Assigns the fields directly, so building the object raises no notifications and null
			// string arguments are kept as null.
			_clienteCodigo = _ClienteCodigo;
			_tarifaCodigo = _TarifaCodigo;
			_jefeVentas = _JefeVentas;
			_nombre = _Nombre;
			_fechaInicio = _FechaInicio;
			_fechaFin = _FechaFin;
			_observaciones = _Observaciones;
		}

		#endregion
		
		#region Propiedades	
		public string ClienteCodigo
		{
			get { return _clienteCodigo; }
			set
			{
				if (value == _clienteCodigo) return;
				_clienteCodigo = value;
				OnPropertyChanged("ClienteCodigo");
			}
		}
		
		public string TarifaCodigo
		{
			get { return _tarifaCodigo; }
			set
			{
				if (value == _tarifaCodigo) return;
				_tarifaCodigo = value;
				OnPropertyChanged("TarifaCodigo");
			}
		}
		
		public bool JefeVentas
		{
			get { return _jefeVentas; }
			set
			{
				if (value == _jefeVentas) return;
				_jefeVentas = value;
				OnPropertyChanged("JefeVentas");
			}
		}
		
		public string Nombre
		{
			get { return _nombre; }
			set
			{
				if (value == _nombre) return;
				_nombre = value;
				OnPropertyChanged("Nombre");
			}
		}
		
		public DateTime FechaInicio
		{
			get { return _fechaInicio; }
			set
			{
				// DateTime == compares Ticks only, so a value that differs from the current one
				// only in Kind is not stored and raises nothing. The same holds for FechaFin.
				if (value == _fechaInicio) return;
				_fechaInicio = value;
				OnPropertyChanged("FechaInicio");
			}
		}
		
		public DateTime FechaFin
		{
			get { return _fechaFin; }
			set
			{
				if (value == _fechaFin) return;
				_fechaFin = value;
				OnPropertyChanged("FechaFin");
			}
		}
		
		public string Observaciones
		{
			get { return _observaciones; }
			set
			{
				if (value == _observaciones) return;
				_observaciones = value;
				OnPropertyChanged("Observaciones");
			}
		}
	
		#endregion

		#region Clono

		public object Clone()
		{
			// The fields are strings, a bool and two DateTimes, so writing a property on the copy
			// leaves the original's values untouched.
			return (ClienteFenlarexlTarifaVO)this.MemberwiseClone();
		}

		#endregion

    }

}
