/*
 * Extends BultoVO with a client code, an article code, two references, a package count and a route
 * code. Each setter returns early on an equal value, and otherwise stores it and notifies.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// The inherited Clone calls MemberwiseClone, which keeps the runtime type. Cloning a
    /// BultoTmpVO therefore returns a BultoTmpVO that includes these fields.
    /// </summary>
    public class BultoTmpVO : BultoVO
    {
        #region Declaración de variables

        private String _clienteCodigo;
        private String _articuloCodigo;
        private String _referencia1;
        private String _referencia2;
        private Int32 _bultos;
        private Int32 _rutaCodigo;

        #endregion //Declaración de variables

        #region Constructores y inicializadores

        /// <summary>
        /// BultoVO's default constructor runs before this body. Here Referencia2 is not set and
        /// starts null, Bultos starts at 0 and RutaCodigo at -1.
        /// </summary>
        public BultoTmpVO()
        {
            _clienteCodigo = string.Empty;
            _articuloCodigo = string.Empty;
            _referencia1 = string.Empty;
            _bultos = 0;
            _rutaCodigo = -1;
        }

        #endregion //Constructores y inicializadores

        #region Propiedades

        public String ClienteCodigo { get { return _clienteCodigo; } set { if (value == _clienteCodigo)return; _clienteCodigo = value; OnPropertyChanged("ClienteCodigo"); } }
        public String ArticuloCodigo { get { return _articuloCodigo; } set { if (value == _articuloCodigo)return; _articuloCodigo = value; OnPropertyChanged("ArticuloCodigo"); } }
        public String Referencia1 { get { return _referencia1; } set { if (value == _referencia1) return; _referencia1 = value; OnPropertyChanged("Referencia1"); } }
        public String Referencia2 { get { return _referencia2; } set { if (value == _referencia2) return; _referencia2 = value; OnPropertyChanged("Referencia2"); } }
        public Int32 Bultos { get { return _bultos; } set { if (value == _bultos) return; _bultos = value; OnPropertyChanged("Bultos"); } }
        public Int32 RutaCodigo { get { return _rutaCodigo; } set { if (value == _rutaCodigo) return; _rutaCodigo = value; OnPropertyChanged("RutaCodigo"); } }
        #endregion //Propiedades
    }
}
