using System;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Value Object de la tabla de clientes cuando se necesite cargar
    /// el código, descripción, la sociedad, tarifa y tarifa portes debido del cliente.
    /// </summary>
    /// <remarks>
    /// Utilizada por ejemplo para tomar datos, entre otros, del cliente para completar el cliente en la cabecera
    /// de albaranes o de facturas.
    /// </remarks>
    public class Cli3VO : Cli2VO
    {
        #region "-- CONSTRUCTORS --"
        /// <summary>
        /// No field of this class is initialised here. After the base constructors run,
        /// TarifaCodigo, TarifaPortesDebidoCodigo and PortesSeguroCodigo are null, unlike
        /// SociedadCodigo, which is empty. The three decimals are 0.
        /// </summary>
        public Cli3VO() : base()
        {
        }
        #endregion
        #region "-- PROPERTIES --"
        private string _tarifaCodigo;
        /// <summary>
        /// Código de la tarifa
        /// </summary>
        public string TarifaCodigo
        {
            get { return _tarifaCodigo; }
            set
            {
                if (value == _tarifaCodigo) return;
                _tarifaCodigo = value;
                OnPropertyChanged("TarifaCodigo");
            }
        }
        private string _tarifaPortesDebidoCodigo;
        /// <summary>
        /// Código de la tarifa de portes debido
        /// </summary>
        public string TarifaPortesDebidoCodigo
        {
            get { return _tarifaPortesDebidoCodigo; }
            set
            {
                if (value == _tarifaPortesDebidoCodigo) return;
                _tarifaPortesDebidoCodigo = value;
                OnPropertyChanged("TarifaPortesDebidoCodigo");
            }
        }

        private string _portesSeguroCodigo;
        /// <summary>
        /// Código de portes de seguro
        /// </summary>
        public string PortesSeguroCodigo
        {
            get { return _portesSeguroCodigo; }
            set
            {
                if (value == _portesSeguroCodigo) return;
                _portesSeguroCodigo = value;
                OnPropertyChanged("PortesSeguroCodigo");
            }
        }

        private decimal _portesSeguroPorcentaje;
        /// <summary>
        /// Porcentaje de los portes de seguro
        /// </summary>
        public decimal PortesSeguroPorcentaje
        {
            get { return _portesSeguroPorcentaje; }
            set
            {
                // Any decimal is accepted and no range is checked. 5M and 5.00M count as equal, so
                // of the two only the first assignment notifies.
                if (value == _portesSeguroPorcentaje) return;
                _portesSeguroPorcentaje = value;
                OnPropertyChanged("PortesSeguroPorcentaje");
            }
        }
        private decimal _portesSeguroMinimo;
        /// <summary>
        /// Mínimo de dinero que se factura de los portes de seguros
        /// </summary>
        public decimal PortesSeguroMinimo
        {
            get { return _portesSeguroMinimo; }
            set
            {
                // Minimum and maximum are independent values, and neither setter compares one with
                // the other.
                if (value == _portesSeguroMinimo) return;
                _portesSeguroMinimo = value;
                OnPropertyChanged("PortesSeguroMinimo");
            }
        }
        private decimal _portesSeguroMaximo;
        /// <summary>
        /// Máximo de dinero que se factura de los portes de seguro
        /// </summary>
        public decimal PortesSeguroMaximo
        {
            get { return _portesSeguroMaximo; }
            set
            {
                if (value == _portesSeguroMaximo) return;
                _portesSeguroMaximo = value;
                OnPropertyChanged("PortesSeguroMaximo");
            }
        }
        #endregion
    }
}
