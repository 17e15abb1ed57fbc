/*
 * Holds one note record: an article string, a zone string and two note texts, all empty by
 * default. Each setter stores the new value and calls the inherited OnPropertyChanged only when it
 * differs from the stored one.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class TarifaOrfetaArticuloNotaVO : BaseVO
    {
        private string _articulos;
        private string _zonas;
        private string _nota1;
        private string _nota2;

        public TarifaOrfetaArticuloNotaVO()
        {
            this._articulos = string.Empty;
            this._zonas = string.Empty;
            this._nota1 = string.Empty;
            this._nota2 = string.Empty;
        }
        /// <summary>
        /// Copies the four arguments in order without checks; null is stored as given, and the ==
        /// checks in the setters handle null, so later assignments to or from null still behave
        /// normally.
        /// </summary>
        public TarifaOrfetaArticuloNotaVO(string _Articulos, string _Zonas, string _Nota1, string _Nota2)
        {
            this._articulos = _Articulos;
            this._zonas = _Zonas;
            this._nota1 = _Nota1;
            this._nota2 = _Nota2;
        }

        public string Articulos
        {
            get { return this._articulos; }
            set
            {
                if (value == this._articulos)
                {
                    return;
                }

                this._articulos = value;

                // Only the Articulos name is notified; the other three properties are unaffected
                // by this change.
                OnPropertyChanged(nameof(Articulos));
            }
        }
        public string Zonas
        {
            get { return this._zonas; }
            set
            {
                if (value == this._zonas)
                {
                    return;
                }

                this._zonas = value;

                OnPropertyChanged(nameof(Zonas));
            }
        }
        public string Nota1
        {
            get { return this._nota1; }
            set
            {
                if (value == this._nota1)
                {
                    return;
                }

                this._nota1 = value;

                OnPropertyChanged(nameof(Nota1));
            }
        }
        public string Nota2
        {
            get { return this._nota2; }
            set
            {
                if (value == this._nota2)
                {
                    return;
                }

                this._nota2 = value;

                OnPropertyChanged(nameof(Nota2));
            }
        }
    }
}
