/*
 * Holds a client's code, company name, alternative name and which set of data to use, as a
 * bindable record whose setters skip unchanged values and otherwise notify through the base class
 * OnPropertyChanged.
 */
using System.ComponentModel.DataAnnotations;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// No esta mapeada en la BD, es una clase auxiliar.
    /// </summary>
    public class CliVO : BaseVO
    {
        string _codigo;
        [Display(Name = "Código")]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (value == _codigo)
                    return;

                _codigo = value;
                OnPropertyChanged(nameof(Codigo));
            }
        }

        string _razonSocial;
        [Display(Name = "Denominación")]
        public string RazonSocial
        {
            get { return _razonSocial; }
            set
            {
                if (value == _razonSocial)
                    return;

                _razonSocial = value;
                OnPropertyChanged(nameof(RazonSocial));
            }
        }

        string _nombreFenlarexl;
        [Display(Name = "Otra denominación")]
        public string NombreFenlarexl
        {
            get { return _nombreFenlarexl; }
            set
            {
                if (value == _nombreFenlarexl)
                    return;

                _nombreFenlarexl = value;
                OnPropertyChanged(nameof(NombreFenlarexl));
            }
        }

        DatosUtilizarEn _datosUtilizar;
        [Display(Name = "Datos a utilizar")]
        public DatosUtilizarEn DatosUtilizar
        {
            get { return _datosUtilizar; }
            set
            {
                // Enum values compare by their underlying number, so reassigning the
                // DatosUtilizarEn member already stored raises nothing.
                if (value == _datosUtilizar)
                    return;

                _datosUtilizar = value;
                OnPropertyChanged(nameof(DatosUtilizar));
            }
        }
        /// <summary>
        /// Defaults the three text fields to empty strings and DatosUtilizar to Fiscales, so a new
        /// instance starts with fiscal data selected.
        /// </summary>
        public CliVO() : base()
        {
            _codigo = string.Empty;
            _razonSocial = string.Empty;
            _nombreFenlarexl = string.Empty;
            _datosUtilizar = DatosUtilizarEn.Fiscales;
        }

        /// <summary>
        /// Runs those defaults first, then overwrites all four fields directly, so the passed
        /// values, null included, replace them without raising PropertyChanged.
        /// </summary>
        public CliVO(string _Codigo
                            , string _RazonSocial
                            , string _NombreFenlarexl
                            , DatosUtilizarEn _DatosUtilizar) : this()
        {
            _codigo = _Codigo;
            _razonSocial = _RazonSocial;
            _nombreFenlarexl = _NombreFenlarexl;
            _datosUtilizar = _DatosUtilizar;
        }

    } // CliVO
}
