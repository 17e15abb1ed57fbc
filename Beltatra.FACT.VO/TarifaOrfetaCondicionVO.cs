/*
 * Pairs a condition number with its text, defaulting to 0 and an empty string; both setters call
 * the inherited OnPropertyChanged only when the value actually changes.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class TarifaOrfetaCondicionVO : BaseVO
    {
        private int _condicionNumero;
        private string _condicionInformacion;

        public TarifaOrfetaCondicionVO()
        {
            this._condicionNumero = 0;
            this._condicionInformacion = string.Empty;
        }

        /// <summary>
        /// Arguments are stored as given; nothing checks that the number is positive or unique
        /// across instances, or that the text is non-null.
        /// </summary>
        public TarifaOrfetaCondicionVO(int _CondicionNumero, string _CondicionInformacion)
        {
            this._condicionNumero = _CondicionNumero;
            this._condicionInformacion = _CondicionInformacion;
        }

        public int CondicionNumero
        {
            get { return this._condicionNumero; }
            set
            {
                if (value == this._condicionNumero)
                {
                    return;
                }

                this._condicionNumero = value;

                OnPropertyChanged(nameof(CondicionNumero));
            }
        }
        public string CondicionInformacion
        {
            get { return this._condicionInformacion; }
            set
            {
                if (value == this._condicionInformacion)
                {
                    return;
                }

                this._condicionInformacion = value;

                OnPropertyChanged(nameof(CondicionInformacion));
            }
        }
    }
}
