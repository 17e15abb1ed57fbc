/*
 * Carries a single Int64 Numero that announces its changes. The setter has no equality check, so
 * every assignment notifies, including the one made by each constructor.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class BorrarVO : BaseVO
    {
        #region Declaración de variables

        private Int64 _numero;

        #endregion //Declaración de variables

        #region Constructores y inicializadores

        public BorrarVO()
        {
            Numero = 0;
        }

        public BorrarVO(Int64 _Numero)
        {
            Numero = _Numero;
        }
        #endregion //Constructores y inicializadores

        #region Propiedades

        public Int64 Numero
        {
            get { return _numero; }
            set
            {
                _numero = value;
                OnPropertyChanged("Numero");
            }
        }

        #endregion //Propiedades
    }
}
