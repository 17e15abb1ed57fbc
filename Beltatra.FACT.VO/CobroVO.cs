/*
 * Bindable record of one payment: company code, invoice number, date, concept, amount, receipt id
 * and remittance number, plus an invoice series and a text invoice number. Each setter compares
 * the new value with the stored one and calls the base class OnPropertyChanged only when they
 * differ.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// No esta mapeada en la BD, es una clase auxiliar.
    /// </summary>
    public class CobroVO : BaseVO
    {
        string _sociedadCodigo;
        [Display(Name = "Código Sociedad")]
        public string SociedadCodigo
        {
            get { return _sociedadCodigo; }
            set
            {
                if (value == _sociedadCodigo)
                    return;

                _sociedadCodigo = value;
                OnPropertyChanged(nameof(SociedadCodigo));
            }
        }

        long _facturaNumero;
        [Display(Name = "Nº Factura")]
        public long FacturaNumero
        {
            get { return _facturaNumero; }
            set
            {
                if (value == _facturaNumero)
                    return;

                _facturaNumero = value;
                OnPropertyChanged(nameof(FacturaNumero));
            }
        }

        DateTime _fecha;
        [Display(Name = "Fecha")]
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning the same tick
                // value marked Utc over one marked Local counts as no change, keeps the old Kind
                // and sends no notification.
                if (value == _fecha)
                    return;

                _fecha = value;
                OnPropertyChanged(nameof(Fecha));
            }
        }

        string _concepto;
        [Display(Name = "Concepto")]
        public string Concepto
        {
            get { return _concepto; }
            set
            {
                if (value == _concepto)
                    return;

                _concepto = value;
                OnPropertyChanged(nameof(Concepto));
            }
        }

        decimal _importe;
        [Display(Name = "Importe")]
        public decimal Importe
        {
            get { return _importe; }
            set
            {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 returns early,
                // so the field keeps one decimal place and nothing is notified.
                if (value == _importe)
                    return;

                _importe = value;
                OnPropertyChanged(nameof(Importe));
            }
        }

        long _reciboId;
        [Display(Name = "Recibo")]
        public long ReciboId
        {
            get { return _reciboId; }
            set
            {
                if (value == _reciboId)
                    return;

                _reciboId = value;
                OnPropertyChanged(nameof(ReciboId));
            }
        }
        long _remesaNumero;
        [Display(Name = "Remesa")]
        public long RemesaNumero
        {
            get { return _remesaNumero; }
            set
            {
                if (value == _remesaNumero)
                    return;

                _remesaNumero = value;
                OnPropertyChanged(nameof(RemesaNumero));
            }
        }
        System.String _serieFactura;
        [Display(Name = "Serie")]
        public System.String SerieFactura
        {
            get
            {
                return this._serieFactura;
            }
            set
            {
                if (_serieFactura != value)
                {
                    _serieFactura = value;
                    OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(7873));
                }
            }
        }
        /// <summary>
        /// Held as text beside the numeric FacturaNumero; the two are separate fields and neither
        /// setter updates the other.
        /// </summary>
        System.String _numeroFactura;
        [Display(Name = "Número de factura")]
        public System.String NumeroFactura
        {
            get
            {
                return this._numeroFactura;
            }
            set
            {
                if (_numeroFactura != value)
                {
                    _numeroFactura = value;
                    OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(7898));
                }
            }
        }

        /// <summary>
        /// Fields are written directly, so a new instance raises no PropertyChanged; Fecha starts
        /// at UbConstantes.FechaBase, and because the numeric fields start at zero, setting any of
        /// them to 0 afterwards is treated as no change.
        /// </summary>
        public CobroVO() : base()
        {
            _sociedadCodigo = string.Empty;
            _facturaNumero = 0;
            _fecha = UbConstantes.FechaBase;
            _concepto = string.Empty;
            _importe = 0;
            _reciboId = 0;
            _remesaNumero = 0;
        }

        /// <summary>
        /// Runs the defaults first, then replaces seven fields; SerieFactura and NumeroFactura have
        /// no parameter, so they keep their null start.
        /// </summary>
        public CobroVO(string _SociedadCodigo
                            , long _FacturaNumero
                            , DateTime _Fecha
                            , string _Concepto
                            , decimal _Importe
                            , long _ReciboId
                            , long _RemesaNumero) : this()
        {
            _sociedadCodigo = _SociedadCodigo;
            _facturaNumero = _FacturaNumero;
            _fecha = _Fecha;
            _concepto = _Concepto;
            _importe = _Importe;
            _reciboId = _ReciboId;
            _remesaNumero = _RemesaNumero;
        }

    }// CobroVO.
}
