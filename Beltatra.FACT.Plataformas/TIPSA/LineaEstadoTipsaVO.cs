/*
 * Holds one shipment status or incidence line as plain properties: codes, descriptions and two
 * timestamps. The constructor starts every string as empty rather than null and both dates at
 * UbConstantes.FechaBase, so readers never see unset defaults.
 */
using System;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.TIPSA
{
	public class LineaEstadoTipsaVO : BaseVO
	{
		#region Campos
		private string _incidenciaCod;
		private DateTime _IncidenceDateTime;
		private string _IncidenceDescripcionExt;
		private string _numeroExpedicionTipsa;
		private string _status;
		private DateTime _statusDate;
		private string _statusDescripcion;
		#endregion

		#region Constructores
		public LineaEstadoTipsaVO()
		{
			_incidenciaCod = string.Empty;
			_IncidenceDateTime = UbConstantes.FechaBase;
			_IncidenceDescripcionExt = string.Empty;
			_numeroExpedicionTipsa = string.Empty;
			_status = string.Empty;
			_statusDate = UbConstantes.FechaBase;
			_statusDescripcion = string.Empty;
		}
		#endregion

		public string IncidenciaCod
		{
			get { return _incidenciaCod; }
			set
			{
				// Each setter returns early when the value is unchanged, so assigning the same
				// value leaves the field as it is.
				if (value == _incidenciaCod) { return; }
				_incidenciaCod = value;
			}
		}

		public DateTime IncidenceDateTime
		{
			get { return _IncidenceDateTime; }
			set
			{
				if (value == _IncidenceDateTime) { return; }
				_IncidenceDateTime = value;
			}
		}

		public string IncidenceDescripcionExt
		{
			get { return _IncidenceDescripcionExt; }
			set
			{
				if (value == _IncidenceDescripcionExt) { return; }
				_IncidenceDescripcionExt = value;
			}
		}

		public string NumeroExpedicionTipsa
		{
			get { return _numeroExpedicionTipsa; }
			set
			{
				if (value == _numeroExpedicionTipsa) { return; }
				_numeroExpedicionTipsa = value;
			}
		}

		/// <summary>
		/// EstadoCodExt reads and writes the _status field; there is no property named Status.
		/// </summary>
		public string EstadoCodExt
		{
			get { return _status; }
			set
			{
				if (value == _status) { return; }
				_status = value;
			}
		}

		public DateTime StatusDate
		{
			get { return _statusDate; }
			set
			{
				if (value == _statusDate) { return; }
				_statusDate = value;
			}
		}

		public string StatusDescripcion
		{
			get { return _statusDescripcion; }
			set
			{
				if (value == _statusDescripcion) { return; }
				_statusDescripcion = value;
			}
		}
	}
}
