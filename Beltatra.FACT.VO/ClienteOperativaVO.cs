/*
 * Pairs a client code with an Operativa string. Both start as string.Empty, and each setter raises
 * its own name only on a real change.
 */
using Beltatra.Commons.VO;


namespace Beltatra.FACT.VO
{
    public class ClienteOperativaVO : BaseVO
    {
		private string _clienteCodigo;
		private string _operativa;


		#region Constructores
		public ClienteOperativaVO()
		{
			_clienteCodigo = string.Empty;
			_operativa = string.Empty;
						
		}
		
		/// <summary>
		/// Writes both fields directly, so no notification fires during construction and null
		/// arguments stay null.
		/// </summary>
		public ClienteOperativaVO(				string _ClienteCodigo,
				string _Operativa)
		{
			_clienteCodigo = _ClienteCodigo;
			_operativa = _Operativa;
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
		
		public string Operativa
		{
			get { return _operativa; }
			set
			{
				if (value == _operativa) return;
				_operativa = value;
				OnPropertyChanged("Operativa");
			}
		}
	
		#endregion

    }

}
