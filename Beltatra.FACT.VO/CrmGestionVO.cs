/*
 * Carries one record for a CRM company id: its code, date and time, result code, the next date and
 * time with a finished flag, and free-text notes, place and information, plus two names that
 * neither constructor fills. Each property setter returns early on an equal value and otherwise
 * stores it and calls the inherited OnPropertyChanged with the property name, so notifications
 * follow only real changes. Clone hands back a shallow MemberwiseClone copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
	public class CrmGestionVO : BaseVO, System.ICloneable
	{
		#region Variables Privadas
		private long _crmempresaid;
		private string _gestioncodigo;
		private DateTime _gestionfecha;
		private DateTime _gestionhora;
		private string _gestionresultadocodigo;
		private DateTime _gestionproximafecha;
		private DateTime _gestionproximahora;
		private bool _proximaGestionFinalizada;
		private string _observaciones;
		private string _lugar;
		private string _informacion;
        /// <summary>
        /// _GestionNombre and _GestionResultadoNombre are left out of both constructors, so they
        /// start as null rather than empty and are set only through their properties.
        /// </summary>
        private string _GestionNombre;
        private string _GestionResultadoNombre;
        #endregion

        #region Constructores y destructores
        /// <summary>
        /// Every DateTime field starts at 1900-01-01 midnight, so assigning that same value
        /// afterwards to GestionFecha or the other dates is equal and sends no notification.
        /// </summary>
        public CrmGestionVO()
		{
			_crmempresaid = 0;
			_gestioncodigo = string.Empty;
			_gestionfecha = new DateTime(1900,1,1);
			_gestionhora = new DateTime(1900, 1, 1);
			_gestionresultadocodigo = string.Empty;
			_gestionproximafecha = new DateTime(1900, 1, 1);
			_gestionproximahora = new DateTime(1900, 1, 1);
			_proximaGestionFinalizada = false;
			_observaciones = string.Empty;
			_lugar = string.Empty;
			_informacion = string.Empty;
		}
		/// <summary>
		/// Copies the eleven arguments straight into fields, null strings included, and calls
		/// OnPropertyChanged for none of them.
		/// </summary>
		public CrmGestionVO(long _CrmEmpresaId, string _GestionCodigo, DateTime _GestionFecha, DateTime _GestionHora, string _GestionResultadoCodigo, DateTime _GestionProximaFecha, DateTime _GestionProximaHora, bool _ProximaGestionFinalizada, string _Observaciones, string _Lugar, string _Informacion)
		{
			_crmempresaid = _CrmEmpresaId;
			_gestioncodigo = _GestionCodigo;
			_gestionfecha = _GestionFecha;
			_gestionhora = _GestionHora;
			_gestionresultadocodigo = _GestionResultadoCodigo;
			_gestionproximafecha = _GestionProximaFecha;
			_gestionproximahora = _GestionProximaHora;
			_proximaGestionFinalizada = _ProximaGestionFinalizada;
			_observaciones = _Observaciones;
			_lugar = _Lugar;
			_informacion = _Informacion;
		}
		#endregion

		#region Propiedades Públicas
		public long CrmEmpresaId
		{
			get { return _crmempresaid; }
			set 
			{
				if(value == _crmempresaid)
					return;

				_crmempresaid = value;
				OnPropertyChanged("CrmEmpresaId");
			}
		}
		public string GestionCodigo
		{
			get { return _gestioncodigo; }
			set 
			{
				if(value == _gestioncodigo)
					return;

				_gestioncodigo = value;
				OnPropertyChanged("GestionCodigo");
			}
		}
		public DateTime GestionFecha
		{
			get { return _gestionfecha; }
			set 
			{
				// DateTime equality compares ticks only, so a value that differs from the stored
				// one just in Kind counts as unchanged and is not stored.
				if(value == _gestionfecha)
					return;

				_gestionfecha = value;
				OnPropertyChanged("GestionFecha");
			}
		}
		public DateTime GestionHora
		{
			get { return _gestionhora; }
			set 
			{
				if(value == _gestionhora)
					return;

				_gestionhora = value;
				OnPropertyChanged("GestionHora");
			}
		}
		public string GestionResultadoCodigo
		{
			get { return _gestionresultadocodigo; }
			set 
			{
				if(value == _gestionresultadocodigo)
					return;

				_gestionresultadocodigo = value;
				OnPropertyChanged("GestionResultadoCodigo");
			}
		}
		public DateTime GestionProximaFecha
		{
			get { return _gestionproximafecha; }
			set 
			{
				if(value == _gestionproximafecha)
					return;

				_gestionproximafecha = value;
				OnPropertyChanged("GestionProximaFecha");
			}
		}
		public DateTime GestionProximaHora
		{
			get { return _gestionproximahora; }
			set 
			{
				if(value == _gestionproximahora)
					return;

				_gestionproximahora = value;
				OnPropertyChanged("GestionProximaHora");
			}
		}
		public bool ProximaGestionFinalizada
		{
			get { return _proximaGestionFinalizada; }
			set 
			{
				// With a bool the guard means only a flip from false to true or back reaches
				// OnPropertyChanged.
				if(value == _proximaGestionFinalizada)
					return;

				_proximaGestionFinalizada = value;
				OnPropertyChanged("ProximaGestionFinalizada");
			}
		}
		public string Observaciones
		{
			get { return _observaciones; }
			set 
			{
				if(value == _observaciones)
					return;

				_observaciones = value;
				OnPropertyChanged("Observaciones");
			}
		}
		public string Lugar
		{
			get { return _lugar; }
			set 
			{
				if(value == _lugar)
					return;

				_lugar = value;
				OnPropertyChanged("Lugar");
			}
		}
		public string Informacion
		{
			get { return _informacion; }
			set 
			{
				if(value == _informacion)
					return;

				_informacion = value;
				OnPropertyChanged("Informacion");
			}
		}
        public string GestionNombre
        {
            get { return _GestionNombre; }
            set
            {
                // While the field is still null, assigning null is treated as equal and skipped;
                // assigning an empty string is not, and it notifies.
                if (value == _GestionNombre)
                    return;

                _GestionNombre = value;
                OnPropertyChanged("GestionNombre");
            }
        }

        public string GestionResultadoNombre
        {
            get { return _GestionResultadoNombre; }
            set
            {
                if (value == _GestionResultadoNombre)
                    return;

                _GestionResultadoNombre = value;
                OnPropertyChanged("GestionResultadoNombre");
            }
        }

        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Shallow copy: value fields are duplicated and the string fields share references, which
        /// cannot be altered in place, so edits through the copy's setters do not reach the
        /// original.
        /// </summary>
        public object Clone()
		{
			return (CrmGestionVO)this.MemberwiseClone();
		}
		#endregion
	}
}
