using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
	public class DepartamentoVO : BaseVO, System.ICloneable
	{
		#region Variables Privadas
		private string _clienteCodigo;
		private string _codigo;
		private DireccionVO _direccion;
		private DateTime _horarioMananaI;
		private DateTime _horarioMananaO;
		private DateTime _horarioTardeI;
		private DateTime _horarioTardeO;
		private DateTime _horarioSabadoI;
		private DateTime _horarioSabadoO;
		private Boolean _generarServiciosAlGrabarWeb;
		private Boolean _generarServiciosAlImportar;
		#endregion

		#region Constructores y destructores
		/// <summary>
		/// Direccion and the two flags go through their setters, so construction itself calls
		/// OnPropertyChanged: once for the new address and once per flag, as each moves from false
		/// to true.
		/// </summary>
		public DepartamentoVO()
		{
			_clienteCodigo = String.Empty;
			_codigo = String.Empty;
			Direccion = new DireccionVO();
			_horarioMananaI = UbConstantes.FechaBase;
			_horarioMananaO = UbConstantes.FechaBase;
			_horarioTardeI = UbConstantes.FechaBase;
			_horarioTardeO = UbConstantes.FechaBase;
			_horarioSabadoI = UbConstantes.FechaBase;
			_horarioSabadoO = UbConstantes.FechaBase;
			GenerarServiciosAlGrabarWeb = true;
			GenerarServiciosAlImportar = true;
		}
		/// <summary>
		/// The name has no field of its own: it is written into the passed DireccionVO, which
		/// changes the caller's object, and is lost when _Direccion is null. The two generation
		/// flags are not set here and keep false.
		/// </summary>
		public DepartamentoVO(string _ClienteCodigo, string _Codigo, string _Nombre, DireccionVO _Direccion, DateTime _HorarioMananaI, DateTime _HorarioMananaO, DateTime _HorarioTardeI, DateTime _HorarioTardeO, DateTime _HorarioSabadoI, DateTime _HorarioSabadoO)
		{
			_clienteCodigo = _ClienteCodigo;
			_codigo = _Codigo;
			// Passing null matches the initial null field, so the setter returns without notifying
			// and Direccion stays null.
			Direccion = _Direccion;
			if (Direccion != null)
			{
				_Direccion.Nombre = _Nombre;
			}
			_horarioMananaI = _HorarioMananaI;
			_horarioMananaO = _HorarioMananaO;
			_horarioTardeI = _HorarioTardeI;
			_horarioTardeO = _HorarioTardeO;
			_horarioSabadoI = _HorarioSabadoI;
			_horarioSabadoO = _HorarioSabadoO;
		}
		#endregion

		#region Propiedades Públicas
		public string ClienteCodigo
		{
			get { return _clienteCodigo; }
			set
			{
				if (value == _clienteCodigo)
					return;

				_clienteCodigo = value;
				OnPropertyChanged("ClienteCodigo");
			}
		}
		public string Codigo
		{
			get { return _codigo; }
			set
			{
				if (value == _codigo)
					return;

				_codigo = value;
				OnPropertyChanged("Codigo");
			}
		}
		public DireccionVO Direccion
		{
			get { return _direccion; }
			set
			{
				if (value == _direccion)
					return;

				_direccion = value;
				OnPropertyChanged("Direccion");
			}
		}
		public DateTime HorarioMananaI
		{
			get { return _horarioMananaI; }
			set
			{
				if (value == _horarioMananaI)
					return;

				_horarioMananaI = value;
				OnPropertyChanged("HorarioMananaI");
			}
		}
		public DateTime HorarioMananaO
		{
			get { return _horarioMananaO; }
			set
			{
				if (value == _horarioMananaO)
					return;

				_horarioMananaO = value;
				OnPropertyChanged("HorarioMananaO");
			}
		}
		public DateTime HorarioTardeI
		{
			get { return _horarioTardeI; }
			set
			{
				if (value == _horarioTardeI)
					return;

				_horarioTardeI = value;
				OnPropertyChanged("HorarioTardeI");
			}
		}
		public DateTime HorarioTardeO
		{
			get { return _horarioTardeO; }
			set
			{
				if (value == _horarioTardeO)
					return;

				_horarioTardeO = value;
				OnPropertyChanged("HorarioTardeO");
			}
		}
		public DateTime HorarioSabadoI
		{
			get { return _horarioSabadoI; }
			set
			{
				if (value == _horarioSabadoI)
					return;

				_horarioSabadoI = value;
				OnPropertyChanged("HorarioSabadoI");
			}
		}
		public DateTime HorarioSabadoO
		{
			get { return _horarioSabadoO; }
			set
			{
				if (value == _horarioSabadoO)
					return;

				_horarioSabadoO = value;
				OnPropertyChanged("HorarioSabadoO");
			}
		}
		public Boolean GenerarServiciosAlGrabarWeb
		{
			get { return _generarServiciosAlGrabarWeb; }
			set
			{
				if (value == _generarServiciosAlGrabarWeb)
					return;

				_generarServiciosAlGrabarWeb = value;
				OnPropertyChanged("GenerarServiciosAlGrabarWeb");
			}
		}
		public Boolean GenerarServiciosAlImportar
		{
			get { return _generarServiciosAlImportar; }
			set
			{
				if (value == _generarServiciosAlImportar)
					return;

				_generarServiciosAlImportar = value;
				OnPropertyChanged("GenerarServiciosAlImportar");
			}
		}
		#endregion

		#region Métodos Públicos
		/// <summary>
		/// Shallow copy: the clone and the original share one DireccionVO, so changing a member of
		/// Direccion on either shows on both; assigning a new Direccion to one does not.
		/// </summary>
		public object Clone()
		{
			return (DepartamentoVO)this.MemberwiseClone();
		}
		#endregion
	}
}
