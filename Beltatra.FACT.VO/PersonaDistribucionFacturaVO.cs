/*
 * Extends DistribucionVO with the origin data needed to bill a distribution to a person: a source
 * number, a transit origin, a note type and an amount to pay. Setters notify through
 * OnPropertyChanged only when the value changes.
 */
namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Representa un Value Object (VO) para gestionar la facturación de distribución.
    /// </summary>
    public class PersonaDistribucionFacturaVO : DistribucionVO
    {
		private long _numeroProcedencia;
		private TransitoProcedenciaEn _transitoProcedencia;
		private PersonaAlbaranTipoEn _tipo;
		private decimal _pagar;

		/// <summary>
		/// Runs the base constructor first, then sets the origin to Envio_Entrega and the type to
		/// Distribucion. _pagar is not assigned, so it stays at decimal zero.
		/// </summary>
		public PersonaDistribucionFacturaVO() : base()
		{
			_numeroProcedencia = 0;
			_transitoProcedencia = TransitoProcedenciaEn.Envio_Entrega;
			_tipo = PersonaAlbaranTipoEn.Distribucion;
        }
	
		public long NumeroProcedencia
		{
			get { return _numeroProcedencia; }
			set 
			{ 
				if (value != _numeroProcedencia)
				{
					_numeroProcedencia = value;
					OnPropertyChanged("NumeroProcedencia"); 
				}
			}
		}
		public TransitoProcedenciaEn TransitoProcedencia
		{
			get { return _transitoProcedencia; }
			set 
			{ 
				if (value != _transitoProcedencia)
				{
					_transitoProcedencia = value;
					OnPropertyChanged("TransitoProcedencia"); 
				}
			}
		}
		public PersonaAlbaranTipoEn Tipo
		{
			get { return _tipo; }
			set 
			{ 
				if (value != _tipo)
				{
					_tipo = value;
					OnPropertyChanged("Tipo"); 
				}
			}
		}
		public decimal Pagar
		{
			get { return _pagar; }
			set 
			{ 
				if (value != _pagar)
				{
					_pagar = value;
					OnPropertyChanged("Pagar"); 
				}
			}
		}
	}
}
