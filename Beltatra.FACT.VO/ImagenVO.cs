/*
 * Holds one image placed on a label: its name, its height and width, and the coordinates of two
 * corners. Each setter notifies through BaseVO's OnPropertyChanged only on a real change. The
 * constructor zeroes every number and sets the name to string.Empty, and Clone gives a
 * member-by-member copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Imagen colocada en una etiqueta: nombre, tamaño y esquinas.
    /// </summary>
    [Serializable()]
    public class ImagenVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        /// <summary>
        /// Alto and Ancho are stored apart from the corners. No code here keeps Ancho equal to X2 -
        /// X1, so X1 = 10 and X2 = 60 with Ancho = 0 is accepted as is.
        /// </summary>
        private int _alto;
        private int _ancho;
        private string _nombre;
        /// <summary>
        /// No order or sign is enforced on the corners. X1 greater than X2, or negative values, are
        /// stored unchanged.
        /// </summary>
        private int _x1;
        private int _x2;
        private int _y1;
        private int _y2;
        #endregion

        #region Constructores
        public ImagenVO()
        {
            _alto = 0;
            _ancho = 0;
            _nombre = string.Empty;
            _x1 = 0;
            _x2 = 0;
            _y1 = 0;
            _y2 = 0;
        }
        #endregion

        #region Propiedades
        public int Alto
        {
            get { return _alto; }
            set
            {
                if (value == _alto)
                    return;

                _alto = value;
                OnPropertyChanged("Alto");
            }
        }
        public int Ancho
        {
            get { return _ancho; }
            set
            {
                if (value == _ancho)
                    return;

                _ancho = value;
                OnPropertyChanged("Ancho");
            }
        }
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                // The string comparison is ordinal and case-sensitive, and null is accepted.
                if (value == _nombre)
                    return;

                _nombre = value;
                OnPropertyChanged("Nombre");
            }
        }
        public int X1
        {
            get { return _x1; }
            set
            {
                if (value == _x1)
                    return;

                _x1 = value;
                OnPropertyChanged("X1");
            }
        }
        public int X2
        {
            get { return _x2; }
            set
            {
                if (value == _x2)
                    return;

                _x2 = value;
                OnPropertyChanged("X2");
            }
        }
        public int Y1
        {
            get { return _y1; }
            set
            {
                if (value == _y1)
                    return;

                _y1 = value;
                OnPropertyChanged("Y1");
            }
        }
        public int Y2
        {
            get { return _y2; }
            set
            {
                if (value == _y2)
                    return;

                _y2 = value;
                OnPropertyChanged("Y2");
            }
        }
        #endregion

        #region Métodos Públicos
        public object Clone()
        {
            // Every field is an int or a string, so the copy is fully independent of the original
            // for this class's own data.
            return (ImagenVO)this.MemberwiseClone();
        }
        #endregion
    }
}
