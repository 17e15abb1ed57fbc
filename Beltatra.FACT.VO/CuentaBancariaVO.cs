/*
 * Carries seven string fields for one bank account record tied to SociedadID and ClienteID: its
 * code, bank, BIC, IBAN and creditor code. The parameterless constructor sets all of them to empty
 * strings, while the other one copies its arguments as given without notifying. Each setter
 * ignores a value equal to the stored one and otherwise stores it and calls OnPropertyChanged with
 * the property name.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
	public class CuentaBancariaVO : BaseVO, System.ICloneable
	{
		#region Variables Privadas
		private string _sociedadID;
		private string _clienteID;
		private string _codigo;
		private string _banco;
		private string _bic;
		private string _iban;
		private string _codigoAcreedor;
		#endregion

		#region Constructores y destructores
		public CuentaBancariaVO()
		{
			_sociedadID = string.Empty;
			_clienteID = string.Empty;
			_codigo = string.Empty;
			_banco = string.Empty;
			_bic = string.Empty;
			_iban = string.Empty;
			_codigoAcreedor = string.Empty;
		}
		/// <summary>
		/// No checks are made on format or length, so Bic and Iban hold whatever text is passed,
		/// null included.
		/// </summary>
		public CuentaBancariaVO(string _SociedadID, string _ClienteID, string _Codigo, string _Banco, string _Bic, string _Iban, string _CodigoAcreedor)
		{
			_sociedadID = _SociedadID;
			_clienteID = _ClienteID;
			_codigo = _Codigo;
			_banco = _Banco;
			_bic = _Bic;
			_iban = _Iban;
			_codigoAcreedor = _CodigoAcreedor;
		}
		#endregion

		#region Propiedades Públicas
		public string SociedadID
		{
			get { return _sociedadID; }
			set 
			{
				if(value == _sociedadID)
					return;

				_sociedadID = value;
				OnPropertyChanged("SociedadID");
			}
		}
		public string ClienteID
		{
			get { return _clienteID; }
			set 
			{
				if(value == _clienteID)
					return;

				_clienteID = value;
				OnPropertyChanged("ClienteID");
			}
		}
		public string Codigo
		{
			get { return _codigo; }
			set 
			{
				if(value == _codigo)
					return;

				_codigo = value;
				OnPropertyChanged("Codigo");
			}
		}
		public string Banco
		{
			get { return _banco; }
			set 
			{
				if(value == _banco)
					return;

				_banco = value;
				OnPropertyChanged("Banco");
			}
		}
		public string Bic
		{
			get { return _bic; }
			set 
			{
				if(value == _bic)
					return;

				_bic = value;
				OnPropertyChanged("Bic");
			}
		}
		public string Iban
		{
			get { return _iban; }
			set 
			{
				if(value == _iban)
					return;

				_iban = value;
				OnPropertyChanged("Iban");
			}
		}
		public string CodigoAcreedor
		{
			get { return _codigoAcreedor; }
			set 
			{
				if(value == _codigoAcreedor)
					return;

				_codigoAcreedor = value;
				OnPropertyChanged("CodigoAcreedor");
			}
		}
		#endregion

		#region Métodos Públicos
		/// <summary>
		/// Every field is an immutable string, so this shallow copy shares nothing that can be
		/// changed in place on the original.
		/// </summary>
		public object Clone()
		{
			return (CuentaBancariaVO)this.MemberwiseClone();
		}
		#endregion
	}
}
