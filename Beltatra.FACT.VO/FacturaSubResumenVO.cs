/*
 * Builds one tax subtotal row of an invoice, either from an album-line object or from explicit
 * values. The line-based constructor copies the line's tax rate, taxable base and tax total, looks
 * up whether the article is exempt from the general discount and resolves a tax code and name from
 * a per-article dictionary. CalcularDescuento turns a discount percentage into a discount amount,
 * a discounted base and a recomputed tax total, each rounded to two decimals with midpoint values
 * rounded away from zero. Every property setter returns early on an unchanged value and otherwise
 * calls OnPropertyChanged from BaseVO.
 */
using System;
using System.Collections.Generic;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class FacturaSubResumenVO : BaseVO
    {
        #region Constructor

        /// <summary>
        /// Both dictionaries are keyed by the line's article code; Dictionary.ContainsKey throws
        /// ArgumentNullException if that code is null, so the line must carry one.
        /// </summary>
        public FacturaSubResumenVO(AlbaranLineaVO _lin, Dictionary<string,bool> _DicArticulosNoAplicarDescuentoGeneral, Dictionary<string, string> _DicNombreImpuestoPorArticulo)
        {

            #region cálculos

            // The fields start at zero on a new instance, so these += assignments simply copy the
            // line's tax rate, base and tax total.
            Iva += _lin.Impuesto;
            Importe += _lin.BaseImponible;
            DescuentoPorcentaje = 0;
            // DescuentoFactura starts as the full base, i.e. the base after a zero discount, until
            // a discount is computed.
            DescuentoFactura += _lin.BaseImponible;
            TotalIva += _lin.ImpuestoTotal;

            // An article missing from the dictionary gets NoAplicaDescuentoFactura = true, so only
            // articles listed with false take the general discount.
            if (_DicArticulosNoAplicarDescuentoGeneral.ContainsKey(_lin.ArticuloCodigo))
            {
                NoAplicaDescuentoFactura = _DicArticulosNoAplicarDescuentoGeneral[_lin.ArticuloCodigo];
            }
            else
            {
                NoAplicaDescuentoFactura = true;
            }

            // The default name for a zero tax total; the per-article lookup below replaces it
            // whenever the article is found.
            if (TotalIva == 0)
            {
                NombreIva = "EXENTO B.IMP";
            }

            if (_DicNombreImpuestoPorArticulo.ContainsKey(_lin.ArticuloCodigo))
            {
                // The entry is split on '|': one part is the name only, two or more parts give the
                // code then the name, and any further parts are appended to the name with no
                // separator, e.g. "A|B|C" gives CodIVA "A" and NombreIva "BC".
                string[] vNombImp = _DicNombreImpuestoPorArticulo[_lin.ArticuloCodigo].Split('|');

                if (vNombImp.Length == 1)
                {
                    NombreIva = vNombImp[0];
                }
                if (vNombImp.Length>1)
                {
                    CodIVA = vNombImp[0];
                    NombreIva = vNombImp[1];
                }
                if (vNombImp.Length > 2)
                {
                    for (int i = 2; i < vNombImp.Length; i++)
                    {
                        NombreIva += vNombImp[i];
                    }
                }
            }
            #endregion

        }


        /// <summary>
        /// Leaves NombreIva, CodIVA, CodGrupo, SerieFactura, NumeroFactura and
        /// NoAplicaDescuentoFactura at their defaults of null and false, and DescuentoImporte at
        /// zero.
        /// </summary>
        public FacturaSubResumenVO()
        {
            this._sociedadCodigo = string.Empty;
            this._facturaNumero = 0;
            this._importe = 0;
            this._descuentoPorcentaje = 0;
            this._descuentoFactura = 0;
            this._iva = 0;
            this._totalIva = 0;
        }

        /// <summary>
        /// Writes fields directly, so no OnPropertyChanged calls occur; DescuentoImporte stays zero
        /// whatever discount percentage is passed.
        /// </summary>
        public FacturaSubResumenVO(String _SociedadCodigo, Int64 _FacturaNumero, Decimal _Importe, Decimal _DescuentoPorcentaje, Decimal _DescuentoFactura, Decimal _Iva, Decimal _TotalIva)
        {
            this._sociedadCodigo = _SociedadCodigo;
            this._facturaNumero = _FacturaNumero;
            this._importe = _Importe;
            this._descuentoPorcentaje = _DescuentoPorcentaje;
            this._descuentoFactura = _DescuentoFactura;
            this._iva = _Iva;
            this._totalIva = _TotalIva;
        }



        #endregion

        #region Propiedades


        /// <summary>
        /// Propiedad DescuentoPorcentaje
        /// </summary>
        private Decimal _descuentoPorcentaje;
        /// <summary>
        /// Static, so one precision of two decimals is shared by every instance and used by all
        /// rounding in CalcularDescuento.
        /// </summary>
        private static int decimalesRedondeo=2;
        public Decimal DescuentoPorcentaje
        {
            get { return _descuentoPorcentaje; }
            set
            {
                if (value == this._descuentoPorcentaje) return;
                this._descuentoPorcentaje = value;
                OnPropertyChanged("DescuentoPorcentaje");
            }
        }

        /// <summary>
        /// Propiedad DescuentoImporte
        /// </summary>
        private Decimal _descuentoImporte;
        public Decimal DescuentoImporte
        {
            get { return _descuentoImporte; }
            set
            {
                if (value == this._descuentoImporte) return;
                this._descuentoImporte = value;
                OnPropertyChanged("DescuentoImporte");
            }
        }

        /// <summary>
        /// Calcula la propiedad DescuentoImporte
        /// </summary>
        private void CalcularDescuento()
        {
            //Si No Aplica Descuento pon el dto a cero y no calcules nada
            if (NoAplicaDescuentoFactura)
            {
                // Writes the field directly, bypassing the setter, so no OnPropertyChanged call
                // reports the reset percentage.
                _descuentoPorcentaje = 0;
            }

            // A zero or negative percentage leaves DescuentoImporte, DescuentoFactura and TotalIva
            // exactly as they were.
            if (_descuentoPorcentaje <= 0)
            {
                return;
            }

            // Example: Importe 200, percentage 10 gives 20.00; with Importe 12.35 and 10 percent,
            // 1.235 rounds away from zero to 1.24.
            DescuentoImporte = Math.Round((_descuentoPorcentaje * Importe) / 100, decimalesRedondeo, MidpointRounding.AwayFromZero);

            // Continuing the example: 200 - 20.00 = 180.00, the discounted base.
            DescuentoFactura = Importe - DescuentoImporte;
            DescuentoFactura = Math.Round(DescuentoFactura, decimalesRedondeo, MidpointRounding.AwayFromZero);


            // The tax is recomputed on the discounted base: 180.00 at a rate of 21 gives 37.80.
            TotalIva = (DescuentoFactura * Iva) / 100;
            TotalIva = Math.Round(TotalIva, decimalesRedondeo, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Set by the line-based constructor from the article lookup and read by CalcularDescuento
        /// to force the percentage to zero.
        /// </summary>
        private bool _noAplicaDescuentoFactura;
        public bool NoAplicaDescuentoFactura
        {
            get { return _noAplicaDescuentoFactura; }
            set
            {
                if (value == this._noAplicaDescuentoFactura) return;
                this._noAplicaDescuentoFactura = value;
                OnPropertyChanged("NoAplicaDescuentoFactura");
            }
        }


        /// <summary>
        /// Propiedad SociedadCodigo
        /// </summary>
        private String _sociedadCodigo;
        public String SociedadCodigo
        {
            get { return _sociedadCodigo; }
            set
            {
                if (value == this._sociedadCodigo) return;
                this._sociedadCodigo = value;
                OnPropertyChanged("SociedadCodigo");
            }
        }

        /// <summary>
        /// Propiedad FacturaNumero
        /// </summary>
        private Int64 _facturaNumero;
        public Int64 FacturaNumero
        {
            get { return _facturaNumero; }
            set
            {
                if (value == this._facturaNumero) return;
                this._facturaNumero = value;
                OnPropertyChanged("FacturaNumero");
            }
        }

        /// <summary>
        /// Propiedad Importe
        /// </summary>
        private Decimal _importe;
        public Decimal Importe
        {
            get { return _importe; }
            set
            {
                if (value == this._importe) return;
                this._importe = value;
                OnPropertyChanged("Importe");
            }
        }

        /// <summary>
        /// Propiedad DescuentoFactura
        /// </summary>
        private Decimal _descuentoFactura;
        public Decimal DescuentoFactura
        {
            get { return _descuentoFactura; }
            set
            {
                if (value == this._descuentoFactura) return;
                this._descuentoFactura = value;
                OnPropertyChanged("DescuentoFactura");
            }
        }

        private string _nombreIva;
        public string NombreIva
        {
            get { return _nombreIva; }
            set
            {
                if (value == this._nombreIva) return;
                this._nombreIva = value;
                OnPropertyChanged("NombreIva");
            }
        }
        /// <summary>
        /// Propiedad Iva
        /// </summary>
        private Decimal _iva;
        public Decimal Iva
        {
            get { return _iva; }
            set
            {
                if (value == this._iva) return;
                this._iva = value;
                OnPropertyChanged("Iva");
            }
        }

        /// <summary>
        /// Propiedad TotalIva
        /// </summary>
        private Decimal _totalIva;
        public Decimal TotalIva
        {
            get { return _totalIva; }
            set
            {
                if (value == this._totalIva) return;
                this._totalIva = value;
                OnPropertyChanged("TotalIva");
            }
        }

        /// <summary>
        /// Propiedad CodIVA
        /// </summary>
        private String _codIVA;
        public String CodIVA
        {
            get { return _codIVA; }
            set
            {
                if (value == this._codIVA) return;
                this._codIVA = value;
                OnPropertyChanged("CodIVA");
            }
        }

        /// <summary>
        /// Propiedad CodGrupo
        /// </summary>
        private String _codGrupo;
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
        /// Propiedad SerieFactura
        /// </summary>
        private String _serieFactura;
        public String SerieFactura
        {
            get { return _serieFactura; }
            set
            {
                if (value == this._serieFactura) return;
                this._serieFactura = value;
                OnPropertyChanged("SerieFactura");
            }
        }

        /// <summary>
        /// Propiedad NumeroFactura
        /// </summary>
        private String _numeroFactura;
        public String NumeroFactura
        {
            get { return _numeroFactura; }
            set
            {
                if (value == this._numeroFactura) return;
                this._numeroFactura = value;
                OnPropertyChanged("NumeroFactura");
            }
        }

        #endregion

    }

}
