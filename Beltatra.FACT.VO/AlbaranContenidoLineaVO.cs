/*
 * Holds one content line of an albaran as a change-notifying value object. It has six private
 * fields, each exposed through a property whose setter stores a new value and calls
 * OnPropertyChanged inherited from BaseVO, and a Clone that copies every field into a new
 * instance.
 */
using System;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// VO que representa las líneas del contenido de un albaran.
    /// </summary>
    public class AlbaranContenidoLineaVO : Commons.VO.BaseVO, ICloneable
    {
        #region Attributes y Constructor

        private long _albaran;
        private int _linea;
        private decimal _cantidad;
        private string _contenido;
        private decimal _valor;
        private decimal _porcentajeSeguroValor;

        /// <summary>
        /// Every number starts at zero and Contenido at an empty string, so a fresh line has no
        /// null text; the fields are written directly, so no notification is raised.
        /// </summary>
        public AlbaranContenidoLineaVO()
        {
            this._albaran = 0;
            this._linea = 0;
            this._cantidad = 0;
            this._contenido = string.Empty;
            this._valor = 0;
            this._porcentajeSeguroValor = 0;
        }

        /// <summary>
        /// Assigns the fields directly rather than through the setters, so building a line this way
        /// raises no notifications; Contenido is stored as given, null included.
        /// </summary>
        public AlbaranContenidoLineaVO(long _Albaran, int _Linea, decimal _Cantidad, string _Contenido, decimal _Valor, decimal _PorcentajeSeguroValor)
        {
            this._albaran = _Albaran;
            this._linea = _Linea;
            this._cantidad = _Cantidad;
            this._contenido = _Contenido;
            this._valor = _Valor;
            this._porcentajeSeguroValor = _PorcentajeSeguroValor;
        }
        #endregion

        #region Propiedades
        public long Albaran
        {
            get { return this._albaran; }
            set
            {
                // Each setter returns early when the value is unchanged: assigning Albaran = 5
                // twice raises one notification, not two.
                if (value == this._albaran) return;
                this._albaran = value;
                this.OnPropertyChanged(nameof(Albaran));
            }
        }
        public int Linea
        {
            get { return this._linea; }
            set
            {
                if (value == this._linea) return;
                this._linea = value;
                this.OnPropertyChanged(nameof(this.Linea));
            }
        }
        public decimal Cantidad
        {
            get { return this._cantidad; }
            set
            {
                if (value == this._cantidad) return;
                this._cantidad = value;
                this.OnPropertyChanged(nameof(this.Cantidad));
            }
        }
        public string Contenido
        {
            get { return this._contenido; }
            set
            {
                // String == compares text, so assigning an equal text held in a different string
                // instance raises nothing.
                if (value == this._contenido) return;
                this._contenido = value;
                this.OnPropertyChanged(nameof(Contenido));
            }
        }
        public decimal Valor
        {
            get { return this._valor; }
            set
            {
                if (value == this._valor) return;
                this._valor = value;
                this.OnPropertyChanged(nameof(this.Valor));
            }
        }
        public decimal PorcentajeSeguroValor
        {
            get { return this._porcentajeSeguroValor; }
            set
            {
                if (value == this._porcentajeSeguroValor) return;
                this._porcentajeSeguroValor = value;
                this.OnPropertyChanged(nameof(this.PorcentajeSeguroValor));
            }
        }
        #endregion
        #region Interface IClonable
        /// <summary>
        /// MemberwiseClone makes a shallow copy; every field here is a value type or an immutable
        /// string, so editing the copy's properties leaves the source's values untouched.
        /// </summary>
        public object Clone()
        {
            return (AlbaranContenidoLineaVO)this.MemberwiseClone();
        }

        #endregion
    }
}
