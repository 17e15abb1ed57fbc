/*
 * Carries a single system date as a bindable value object, and both constructors assign it through
 * the FechaDelSistema property, defaulting to UbConstantes.FechaBase.
 */
#region usings
using Beltatra.Commons.VO;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
	
#endregion


namespace Beltatra.FACT.VO
{
    public class SistemaVO : BaseVO
    {

        #region variables privadas internas

        private DateTime _fechaDelSistema;


        #endregion
        #region constructores
        public SistemaVO()
        {
			FechaDelSistema = UbConstantes.FechaBase;

	}
        /// <summary>
        /// Constructor a partir de todos los parámetros
        /// </summary>
        public SistemaVO(DateTime _FechaDelSistema)
        {
            FechaDelSistema = _FechaDelSistema;
    
		}
		#endregion

		[DataMember]
		public DateTime FechaDelSistema
		{
			get { return _fechaDelSistema; }
			// There is no equality check, so every assignment, including the ones made by the
			// constructors, raises OnPropertyChanged even when the date is unchanged.
			set {
				_fechaDelSistema = value;

				OnPropertyChanged(@"FechaDelSistema");
            }
        }
    }
}
