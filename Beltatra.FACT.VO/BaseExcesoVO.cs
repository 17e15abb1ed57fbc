/*
 * Pairs a base and an excess PesoPrecioVO and exposes Importe as the sum of their Precio values.
 * The class derives from ObjectObservable rather than BaseVO, and its setters notify on every
 * assignment without an equality check.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class BaseExcesoVO : ObjectObservable
    {
        #region Declaración de variables

        private PesoPrecioVO _base;
        private PesoPrecioVO _exceso;
        private Decimal _importe;

        #endregion //Declaración de variables

        #region Constructores y inicializadores

        public BaseExcesoVO()
        {
            // Both parts start as new objects, so Importe can be read at once. If Base or Exceso
            // is later set to null, reading Importe throws NullReferenceException.
            Base = new PesoPrecioVO();
            Exceso = new PesoPrecioVO();
            Importe = decimal.Zero;
        }

        #endregion //Constructores y inicializadores

        #region Propiedades

        public PesoPrecioVO Base
        {
            get { return _base; }
            set
            {
                _base = value;
                OnPropertyChanged("Base");
            }
        }

        public PesoPrecioVO Exceso
        {
            get { return _exceso; }
            set
            {
                _exceso = value;
                OnPropertyChanged("Exceso");
            }
        }

        public Decimal Importe
        {
            get
            {
                // Recomputes and overwrites _importe on every read. With Base.Precio 10 and
                // Exceso.Precio 2.5, this returns 12.5 whatever was last assigned. A change to
                // either Precio raises no "Importe" notice from this object.
                _importe = _base.Precio + _exceso.Precio;
                return _importe;
            }
            set { _importe = value; OnPropertyChanged("Importe"); }
        }
        #endregion //Propiedades
        /// <summary>
        /// The _Importe argument is stored only until Importe is first read, when the getter
        /// replaces it with the sum.
        /// </summary>
        public BaseExcesoVO(PesoPrecioVO _Base, PesoPrecioVO _Exceso, Decimal _Importe)
        {
            Base = _Base;
            Exceso = _Exceso;
            Importe = _Importe;
        }
    }
}
