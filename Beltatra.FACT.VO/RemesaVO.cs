/*
 * Describes a remittance together with per-invoice table columns. Each setter calls the inherited
 * OnPropertyChanged only when the new value differs from the stored one. The constructors fill
 * only the remittance number, date, bank name and total, writing the fields directly, so no
 * notifications fire during construction.
 */
namespace Beltatra.FACT.VO
{
	using System;
	using Beltatra.Commons.VO;

	public class RemesaVO : BaseVO
	{
		#region Declaraciones
		
		private long _remesaNumero = 0;
		private DateTime _fecha = UbConstantes.FechaBase;
		/// <summary>
		/// Vencimiento has no initializer and neither constructor sets it, so it stays
		/// default(DateTime), which is DateTime.MinValue, until assigned through its property.
		/// </summary>
		private DateTime _Vencimiento;
		private string _bancoNombre = string.Empty;
		private decimal _total = 0.0m;
		#endregion

		#region Constructores

		/// <summary>
		/// Repeats the field initializers, so Fecha starts at UbConstantes.FechaBase rather than
		/// DateTime.MinValue.
		/// </summary>
		public RemesaVO()
		{
			_remesaNumero = 0;
			_fecha = UbConstantes.FechaBase;
			_bancoNombre = string.Empty;
			_total = 0.0m;
		}

		public RemesaVO(long _RemesaNumero, DateTime _Fecha, string _BancoNombre, decimal _Total)
		{
			_remesaNumero = _RemesaNumero;
			_fecha = _Fecha;
			_bancoNombre = _BancoNombre;
			_total = _Total;
		}
		#endregion

		#region Propiedades
		
		public long RemesaNumero
		{
			get => _remesaNumero;
			set {
				if (value == _remesaNumero)
					return;
				_remesaNumero = value;
				OnPropertyChanged(nameof(RemesaNumero));
			}
		}

		
		public DateTime Fecha
		{
			get => _fecha;
			set {
				// DateTime == compares ticks only. Assigning the same instant with a different
				// Kind is therefore ignored, and the stored Kind is kept.
				if (value == _fecha)
					return;
				_fecha = value;
				OnPropertyChanged(nameof(Fecha));
			}
		}

		
		public DateTime Vencimiento
		{
			get => _Vencimiento;
			set {
				if (value == _Vencimiento)
					return;
				_Vencimiento = value;
				OnPropertyChanged(nameof(Vencimiento));
			}
		}

		
		public string BancoNombre
		{
			get => _bancoNombre;
			set {
				if (value == _bancoNombre)
					return;
				_bancoNombre = value;
				OnPropertyChanged(nameof(BancoNombre));
			}
		}

		
		public decimal Total
		{
			get => _total;
			set {
				// Decimal == ignores scale. With 1.0m stored, setting 1.00m counts as equal, so
				// the stored value keeps the 1.0m scale and nothing is notified.
				if (value == _total)
					return;
				_total = value;
				OnPropertyChanged(nameof(Total));
			}
		}
		#endregion
		#region Campos de la tabla
		/// <summary>
		/// These fields have no initializers: strings start null, dates at DateTime.MinValue and
		/// Importe at zero. Assigning null to a string that is still unset is treated as no change.
		/// </summary>
		private DateTime _fechaFactura;
		private string _facturaNumero;
		private decimal _importe;
		private DateTime _fCrea;
		private DateTime _fEdita;
		private bool _datos;
		private string _usuario;

		public DateTime FechaFactura
		{
			get => _fechaFactura;
			set {
				if (value == _fechaFactura)
					return;
				_fechaFactura = value;
				OnPropertyChanged(nameof(FechaFactura));
			}
		}

		public string FacturaNumero
		{
			get => _facturaNumero;
			set {
				if (value == _facturaNumero)
					return;
				_facturaNumero = value;
				OnPropertyChanged(nameof(FacturaNumero));
			}
		}

		public decimal Importe
		{
			get => _importe;
			set {
				if (value == _importe)
					return;
				_importe = value;
				OnPropertyChanged(nameof(Importe));
			}
		}

		public DateTime FCrea
		{
			get => _fCrea;
			set {
				if (value == _fCrea)
					return;
				_fCrea = value;
				OnPropertyChanged(nameof(FCrea));
			}
		}

		public DateTime FEdita
		{
			get => _fEdita;
			set {
				if (value == _fEdita)
					return;
				_fEdita = value;
				OnPropertyChanged(nameof(FEdita));
			}
		}

		public bool Datos
		{
			get => _datos;
			set {
				if (value == _datos)
					return;
				_datos = value;
				OnPropertyChanged(nameof(Datos));
			}
		}

		public string Usuario
		{
			get => _usuario;
			set {
				if (value == _usuario)
					return;
				_usuario = value;
				OnPropertyChanged(nameof(Usuario));
			}
		}
		#endregion
	}
}
