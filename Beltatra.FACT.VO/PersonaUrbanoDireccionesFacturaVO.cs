/*
 * Extends LLamadaDireccionVO with billing origin data for an urban service with addresses.
 * NumeroProcedencia, TransitoProcedencia and Tipo notify through OnPropertyChanged when they
 * change. Pagar is a plain auto-property and raises no notification.
 */
namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Representa un Value Object (VO) para gestionar la facturación de urbano con direcciones de una persona.
    /// </summary>
    public class PersonaUrbanoDireccionesFacturaVO : LLamadaDireccionVO
    {
		private long _numeroProcedencia;
		private TransitoProcedenciaEn _transitoProcedencia;
		private PersonaAlbaranTipoEn _tipo;

		/// <summary>
		/// After the base constructor runs, origin and type both default to Urbano and Pagar gets a
		/// fixed text, so a new instance never has a null Pagar.
		/// </summary>
		public PersonaUrbanoDireccionesFacturaVO() : base()
		{
			_numeroProcedencia = 0;
			_transitoProcedencia = TransitoProcedenciaEn.Urbano;
			_tipo = PersonaAlbaranTipoEn.Urbano;
			this.Pagar = "A cobrar en destino";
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
		public string Pagar
		{
			get;
			set;
		}
	}
}
