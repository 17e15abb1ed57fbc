/*
 * Summary row for an invoice by department and article: codes and names for both, units, taxable
 * base, a group code and cost-centre code and name. Unlike the other value objects here, most
 * setters call OnPropertyChanged from BaseVO on every assignment, even when the value is
 * unchanged. Both constructors go through the properties, so constructing an instance already
 * makes one OnPropertyChanged call for each property they set.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class FacturaResumenVO : BaseVO
    {
        #region Constructor
        /// <summary>
        /// Assigns through the setters, so six OnPropertyChanged calls happen before the
        /// constructor returns; CodGrupo, CecoCodigo and CecoNombre are not set and stay null.
        /// </summary>
        public FacturaResumenVO()
        {
            DepartamentoCodigo = string.Empty;
            DepartamentoNombre = string.Empty;
            ArticuloCodigo = string.Empty;
            ArticuloNombre = string.Empty;
            Unidades = 0;
            BaseImponible = 0;
        }

        /// <summary>
        /// Also routes through the setters; arguments are stored as given, so null names stay null.
        /// </summary>
        public FacturaResumenVO(string _DepartamentoCodigo, string _DepartamentoNombre, string _ArticuloCodigo, string _ArticuloNombre, decimal _Unidades, decimal _BaseImponible)
        {
            DepartamentoCodigo = _DepartamentoCodigo;
            DepartamentoNombre = _DepartamentoNombre;
            ArticuloCodigo = _ArticuloCodigo;
            ArticuloNombre = _ArticuloNombre;
            Unidades = _Unidades;
            BaseImponible = _BaseImponible;
        }

        #endregion
        #region Propiedades

        /// <summary>
        /// Propiedad DepartamentoCodigo
        /// </summary>
        private String _departamentoCodigo;
        public String DepartamentoCodigo
        {
            get { return _departamentoCodigo; }
            set
            {
                // No equality check: assigning the same code again still calls OnPropertyChanged,
                // and so do the other setters here except CodGrupo.
                this._departamentoCodigo = value;
                OnPropertyChanged("DepartamentoCodigo");
            }
        }

        /// <summary>
        /// Propiedad DepartamentoNombre
        /// </summary>
        private String _departamentoNombre;
        public String DepartamentoNombre
        {
            get { return _departamentoNombre; }
            set
            {
                this._departamentoNombre = value;
                OnPropertyChanged("DepartamentoNombre");
            }
        }

        /// <summary>
        /// Propiedad ArticuloCodigo
        /// </summary>
        private String _articuloCodigo;
        public String ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set
            {
                this._articuloCodigo = value;
                OnPropertyChanged("ArticuloCodigo");
            }
        }

        /// <summary>
        /// Propiedad ArticuloNombre
        /// </summary>
        private String _articuloNombre;
        public String ArticuloNombre
        {
            get { return _articuloNombre; }
            set
            {
                this._articuloNombre = value;
                OnPropertyChanged("ArticuloNombre");
            }
        }

        /// <summary>
        /// Propiedad Unidades
        /// </summary>
        private Decimal _unidades;
        public Decimal Unidades
        {
            get { return _unidades; }
            set
            {
                // Decimal so that fractional units are kept exactly, without the binary rounding
                // of a double.
                this._unidades = value;
                OnPropertyChanged("Unidades");
            }
        }

        /// <summary>
        /// Propiedad BaseImponible
        /// </summary>
        private Decimal _baseImponible;
        public Decimal BaseImponible
        {
            get { return _baseImponible; }
            set
            {
                this._baseImponible = value;
                OnPropertyChanged("BaseImponible");
            }
        }

        /// <summary>
        /// The one property in this class whose setter returns early when the value is unchanged;
        /// no constructor sets it, so it begins as null.
        /// </summary>
        private string _codGrupo;
        public String CodGrupo
        {
            get { return _codGrupo; }
            set
            {
                if (value == this._codGrupo) return;
                this._codGrupo = value;
                OnPropertyChanged("CodGrupo");
            }
        }

        /// <summary>
        /// Propiedad CecoCodigo
        /// </summary>
        private String _CecoCodigo;
        /// <summary>
        /// Not set by either constructor, so it stays null until assigned; the same holds for
        /// CecoNombre.
        /// </summary>
        public String CecoCodigo
        {
            get { return _CecoCodigo; }
            set
            {
                this._CecoCodigo = value;
                OnPropertyChanged("CecoCodigo");
            }
        }

        /// <summary>
        /// Propiedad CecoNombre
        /// </summary>
        private String _CecoNombre;
        public String CecoNombre
        {
            get { return _CecoNombre; }
            set
            {
                this._CecoNombre = value;
                OnPropertyChanged("CecoNombre");
            }
        }

        #endregion

    }
}
