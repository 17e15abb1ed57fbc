/*
 * Extends ExpedicionVO with two more delivery-note numbers, each a property that stores the value
 * and calls OnPropertyChanged.
 */
using Beltatra.Commons.VO;
namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    public class ExpedicionOffVO : ExpedicionVO
    {

        #region Private

        private string _albaranNumeroPropio;
        private string _albaranRetornoNumero;

        #endregion
        #region Constructors
        /// <summary>
        /// ExpedicionVO's parameterless constructor runs first, and this one only starts the two
        /// added numbers as empty strings.
        /// </summary>
        public ExpedicionOffVO()
        {
            _albaranNumeroPropio = string.Empty;
            _albaranRetornoNumero = string.Empty;
        }
        #endregion
        #region Properties

        public string AlbaranNumeroPropio
        {
            get { return _albaranNumeroPropio; }
            // These setters have no equal-value guard, so every assignment, even of the same
            // string, raises a notification.
            set
            {
                _albaranNumeroPropio = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121770));
            }
        }
        public string AlbaranRetornoNumero
        {
            get { return _albaranRetornoNumero; }
            set
            {
                _albaranRetornoNumero = value;
                OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121809));
            }
        }

        #endregion
    }
}
