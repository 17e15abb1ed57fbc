/*
 * Holds one row of read counts, keyed by a client code and a department code, with the client
 * name, as a serializable value object that inherits OnPropertyChanged from BaseVO. Each setter
 * stores a new value and calls OnPropertyChanged with the property's name only when the value
 * differs from the stored one. Clone gives a separate shallow copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Recuento de lecturas de un punto de control por cliente y departamento.
    /// </summary>
    [Serializable()]
    public class LecturaControlVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        private string _clienteCodigo;
        private string _dptoCodigo;
        /// <summary>
        /// The three counts are plain ints with no bounds; a negative value is stored exactly as
        /// given.
        /// </summary>
        private int _leidos;
        private int _albaranes;
        private int _bultos;
        private string _clienteNombre;
        #endregion

        #region Constructores
        /// <summary>
        /// Starts every string at empty rather than null and every count at zero, so an unfilled
        /// instance reports zero for all three counts.
        /// </summary>
        public LecturaControlVO()
        {
            _clienteCodigo = string.Empty;
            _dptoCodigo = string.Empty;
            _leidos = 0;
            _albaranes = 0;
            _bultos = 0;
            _clienteNombre = string.Empty;
        }
        #endregion

        #region Propiedades
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                // String equality here is by value, so assigning an equal string skips the
                // notification. Assigning null over the initial empty string does notify, because
                // null and empty are not equal.
                if (value == _clienteCodigo)
                    return;

                _clienteCodigo = value;
                // The literal must match the property name exactly; renaming the property without
                // updating it would announce a stale name.
                OnPropertyChanged("ClienteCodigo");
            }
        }
        public string DptoCodigo
        {
            get { return _dptoCodigo; }
            set
            {
                if (value == _dptoCodigo)
                    return;

                _dptoCodigo = value;
                OnPropertyChanged("DptoCodigo");
            }
        }
        public int Leidos
        {
            get { return _leidos; }
            set
            {
                // Comparing first means assigning 3 and then 3 again raises one notification, not
                // two.
                if (value == _leidos)
                    return;

                _leidos = value;
                OnPropertyChanged("Leidos");
            }
        }
        public int Albaranes
        {
            get { return _albaranes; }
            set
            {
                if (value == _albaranes)
                    return;

                _albaranes = value;
                OnPropertyChanged("Albaranes");
            }
        }
        public int Bultos
        {
            get { return _bultos; }
            set
            {
                if (value == _bultos)
                    return;

                _bultos = value;
                OnPropertyChanged("Bultos");
            }
        }
        public string ClienteNombre
        {
            get { return _clienteNombre; }
            set
            {
                if (value == _clienteNombre)
                    return;

                _clienteNombre = value;
                OnPropertyChanged("ClienteNombre");
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// MemberwiseClone copies every field one level deep, including any inherited from BaseVO.
        /// All fields declared here are ints or immutable strings, so changing the copy leaves the
        /// original unchanged.
        /// </summary>
        public object Clone()
        {
            return (LecturaControlVO)this.MemberwiseClone();
        }
        #endregion
    }
}
