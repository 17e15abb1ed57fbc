/*
 * Pairs a client code with a decimal DesdeImporte and a decimal Porcentaje. None of the setters
 * compares with the stored value, so each assignment, even of the same value, calls
 * OnPropertyChanged with the property name. Clone returns a shallow copy.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class DescuentoFacturacionVO : BaseVO, System.ICloneable
    {
        #region Variables Privadas
        private string _clienteCodigo;
        private decimal _desdeImporte;
        private decimal _porcentaje;
        #endregion

        #region Constructores y destructores
        /// <summary>
        /// Both constructors assign through the properties, so building an object makes three
        /// OnPropertyChanged calls, one per property, even for the zero defaults.
        /// </summary>
        public DescuentoFacturacionVO()
        {
            ClienteCodigo = string.Empty;
            DesdeImporte = decimal.Zero;
            Porcentaje = decimal.Zero;
        }
        public DescuentoFacturacionVO(string _ClienteCodigo, decimal _DesdeImporte, decimal _Porcentaje)
        {
            ClienteCodigo = _ClienteCodigo;
            DesdeImporte = _DesdeImporte;
            Porcentaje = _Porcentaje;
        }
        #endregion

        #region Propiedades Públicas
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }
        public decimal DesdeImporte
        {
            get { return _desdeImporte; }
            set
            {
                _desdeImporte = value;
                OnPropertyChanged("DesdeImporte");
            }
        }
        public decimal Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                _porcentaje = value;
                OnPropertyChanged("Porcentaje");
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// The fields are one string and two decimals, so the shallow copy is fully independent of
        /// the original.
        /// </summary>
        public object Clone()
        {
            return (DescuentoFacturacionVO)this.MemberwiseClone();
        }
        #endregion
    }
}
