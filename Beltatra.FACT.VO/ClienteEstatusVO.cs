/*
 * Pairs an integer code with a name string; each setter raises its property name only on a real
 * change, and Clone returns a member-by-member copy.
 */
using System;
using Beltatra.Commons.VO;


namespace Beltatra.FACT.VO
{


    public class ClienteEstatusVO : BaseVO, System.ICloneable
    {
		private int _clienteEstatusCodigo;
		private string _clienteEstatusNombre;


		#region Constructores
		/// <summary>
		/// Starts the code at 0 and the name at string.Empty. The two-argument constructor stores
		/// its arguments as given, so a null name stays null.
		/// </summary>
		public ClienteEstatusVO()
		{
			_clienteEstatusCodigo = 0;
			_clienteEstatusNombre = string.Empty;
						
		}
		
		public ClienteEstatusVO(				int _ClienteEstatusCodigo,
				string _ClienteEstatusNombre)
		{
			_clienteEstatusCodigo = _ClienteEstatusCodigo;
			_clienteEstatusNombre = _ClienteEstatusNombre;
		}

		#endregion
		
		#region Propiedades	
		public int ClienteEstatusCodigo
		{
			get { return _clienteEstatusCodigo; }
			set
			{
				if (value == _clienteEstatusCodigo) return;
				_clienteEstatusCodigo = value;
				OnPropertyChanged("ClienteEstatusCodigo");
			}
		}
		
		public string ClienteEstatusNombre
		{
			get { return _clienteEstatusNombre; }
			set
			{
				if (value == _clienteEstatusNombre) return;
				_clienteEstatusNombre = value;
				OnPropertyChanged("ClienteEstatusNombre");
			}
		}
	
		#endregion

		#region Clono

		public object Clone()
		{
			// This class's only two fields are an int and a string, so the copy's values can be
			// changed without affecting the original.
			return (ClienteEstatusVO)this.MemberwiseClone();
		}

		#endregion

    }

}
