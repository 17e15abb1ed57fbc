/*
 * Describes a payment entry for another kind of management document: date, payment form,
 * description, amount, bank, and a code or number. Setters skip unchanged values before notifying.
 * Clone gives a shallow copy. The constructors write every field directly except PagoForma, which
 * goes through its setter.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class OtrasGestionDocumentoVO: BaseVO, ICloneable
    {
        #region Variables y propiedades internas

        private System.DateTime _fecha;
        public System.DateTime Fecha
        {
            get { return _fecha; }
            // If the value equals the current one, the setter returns before notifying. The other
            // properties here do the same.
            set { if (value == _fecha) return; _fecha = value; OnPropertyChanged("Fecha"); }
        }

        private OtraGestionPagoFormaEn _pagoForma;
        public OtraGestionPagoFormaEn PagoForma
        {
            get { return _pagoForma; }
            set { if (value == _pagoForma) return; _pagoForma = value; OnPropertyChanged("PagoForma"); }
        }

        private string _descripcion;
        public string Descripcion
        {
            get { return _descripcion; }
            set { if (value == _descripcion) return; _descripcion = value; OnPropertyChanged("Descripcion"); }
        }

        /// <summary>
        /// Decimal == compares numeric value, not scale. If 1.0 is stored and 1.00 is assigned, the
        /// setter returns early and the stored value keeps its scale of 1.0.
        /// </summary>
        private decimal _importe;
        public decimal Importe
        {
            get { return _importe; }
            set { if (value == _importe) return; _importe = value; OnPropertyChanged("Importe"); }
        }

        private string _banco;
        public string Banco
        {
            get { return _banco; }
            set { if (value == _banco) return; _banco = value; OnPropertyChanged("Banco"); }
        }

        private string _codigoNumero;
        public string CodigoNumero
        {
            get { return _codigoNumero; }
            set { if (value == _codigoNumero) return; _codigoNumero = value; OnPropertyChanged("CodigoNumero"); }
        }


        #endregion

        #region Construcción

        /// <summary>
        /// PagoForma is set through its property, so it raises a notification only when
        /// Transferencia differs from the enum's default value, which the field holds at that
        /// point. All other fields are written directly without notifying.
        /// </summary>
        public OtrasGestionDocumentoVO()
        {
            _fecha = UbConstantes.FechaBase;
            PagoForma = OtraGestionPagoFormaEn.Transferencia;
            _descripcion = string.Empty;
            _importe = 0;
            _banco = string.Empty;
            _codigoNumero = string.Empty;
        }

        /// <summary>
        /// Takes the same path: the given PagoForma notifies only when it differs from the enum
        /// default. The other values are stored as given, unchecked.
        /// </summary>
        public OtrasGestionDocumentoVO(System.DateTime _Fecha, OtraGestionPagoFormaEn _PagoForma, string _Descripcion,
            decimal _Importe, string _Banco, string _CodigoNumero)
        {
            _fecha = _Fecha;
            PagoForma = _PagoForma;
            _descripcion = _Descripcion;
            _importe = _Importe;
            _banco = _Banco;
            _codigoNumero = _CodigoNumero;
        }

        #endregion

        #region implementación ICloneable
        /// <summary>
        /// Returns a shallow copy made by MemberwiseClone, with the same field values including
        /// those in BaseVO.
        /// </summary>
        public object Clone()
        {
            return (OtrasGestionDocumentoVO)this.MemberwiseClone();
        }
        #endregion
    }
}
