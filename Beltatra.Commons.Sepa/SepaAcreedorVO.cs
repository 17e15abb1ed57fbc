using System;
using System.Collections.Generic;

namespace Beltatra.Commons.Sepa
{
    /// <summary>
    /// Holds header values plus a list of SepaDeudorVO entries; TotalOperaciones and TotalImportes
    /// are derived from that list whenever Deudores is assigned.
    /// </summary>
    public class SepaAcreedorVO
    {
        #region Constructores

        public SepaAcreedorVO()
        {
            this.MensajeId = String.Empty;
            // An unset date reads as 1 January 1900 rather than DateTime.MinValue, and the same
            // holds for FechaCobro and for SepaDeudorVO.ReciboFecha.
            this.Fecha = new DateTime(1900, 1, 1);
            this.TotalOperaciones = 0;
            this.TotalImportes = 0;
            this.AcreedorRazonSocial = String.Empty;
            this.CIF = String.Empty;
            this.AcreedorIdentificador = String.Empty;
            this.PagoInformacionId = String.Empty;
            this.FechaCobro = new DateTime(1900, 1, 1);
            this.Pais = String.Empty;
            this.AcreedorDireccion = String.Empty;
            this.IBAN = String.Empty;
            this.BIC = String.Empty;
            // Assigning through the Deudores setter rather than the field also resets
            // TotalOperaciones and TotalImportes from the empty list, so both end up 0 whatever
            // was set above.
            this.Deudores = new List<SepaDeudorVO>();
        }

        public SepaAcreedorVO(string _MensajeId,
                              DateTime _Fecha,
                              int _TotalOperaciones,
                              decimal _TotalImportes,
                              string _AcreedorRazonSocial,
                              string _CIF,
                              string _AcreedorIdentificador,
                              string _PagoInformacionId,
                              DateTime _FechaCobro,
                              string _Pais,
                              string _AcreedorDireccion,
                              string _IBAN,
                              string _BIC,
                              List<SepaDeudorVO> _Deudores)
        {
            this.MensajeId = _MensajeId;
            this.Fecha = _Fecha;
            // The totals passed here are overwritten when Deudores is assigned below, so the
            // stored totals always come from _Deudores; a null _Deudores throws
            // NullReferenceException there.
            this.TotalOperaciones = _TotalOperaciones;
            this.TotalImportes = _TotalImportes;
            this.AcreedorRazonSocial = _AcreedorRazonSocial;
            this.CIF = _CIF;
            this.AcreedorIdentificador = _AcreedorIdentificador;
            this.PagoInformacionId = _PagoInformacionId;
            this.FechaCobro = _FechaCobro;
            this.Pais = _Pais;
            this.AcreedorDireccion = _AcreedorDireccion;
            this.IBAN = _IBAN;
            this.BIC = _BIC;
            this.Deudores = _Deudores;
        }

        #endregion Constructores

        #region Atributos Get y Set

        public string MensajeId { set; get; }

        public DateTime Fecha { set; get; }

        public int TotalOperaciones { set; get; }

        public decimal TotalImportes { set; get; }

        public string AcreedorRazonSocial { set; get; }

        public string CIF { set; get; }

        public string AcreedorIdentificador { set; get; }

        public string PagoInformacionId { set; get; }

        public DateTime FechaCobro { set; get; }

        public string Pais { set; get; }

        public string AcreedorDireccion { set; get; }

        public string IBAN { set; get; }

        public string BIC { set; get; }

        /// <summary>
        /// Backing field for Deudores; it is read directly so the setter can compute the totals
        /// from the list it has just stored.
        /// </summary>
        private List<SepaDeudorVO> _dedurores;

        /// <summary>
        /// The totals are a snapshot taken at assignment: adding, removing or editing entries in
        /// the returned list later does not update TotalOperaciones or TotalImportes, so reassign
        /// the list to refresh them. For example, entries with Importe 10.50 and 4.25 give
        /// TotalOperaciones 2 and TotalImportes 14.75.
        /// </summary>
        public List<SepaDeudorVO> Deudores
        {
            set
            {
                this._dedurores = value;
                // The field must be stored first because the count and the sum are read back from
                // it; a null value throws here before anything else changes.
                this.TotalOperaciones = this._dedurores.Count;
                this.TotalImportes = this.Suma(this._dedurores);
            }
            get
            {
                return this._dedurores;
            }
        }

        #endregion Atributos Get y Set

        /// <summary>
        /// Adds up Importe over every entry in index order; an empty list gives 0, a null entry
        /// throws NullReferenceException, and a sum beyond the decimal range throws
        /// OverflowException.
        /// </summary>
        private decimal Suma(List<SepaDeudorVO> _d)
        {
            decimal total = 0;
            for (int i = 0; i < _d.Count; i++)
            {
                total += _d[i].Importe;
            }
            return total;
        }
    }

    /// <summary>
    /// One entry of the Deudores list; only its Importe takes part in the creditor's derived
    /// totals.
    /// </summary>
    public class SepaDeudorVO
    {
        #region Constructores

        public SepaDeudorVO()
        {
            this.Factura = String.Empty;
            this.Importe = 0;
            this.ClienteCodigo = String.Empty;
            this.ReciboFecha = new DateTime(1900, 1, 1);
            this.ClienteBIC = String.Empty;
            this.ClienteRazonSocial = String.Empty;
            this.ClientePais = String.Empty;
            this.ClienteDireccion = String.Empty;
            this.ClienteCIF = String.Empty;
            this.ClienteIBAN = String.Empty;
            this.FacturaImporteDescripcion = String.Empty;
        }

        public SepaDeudorVO(string _Factura,
                            decimal _Importe,
                            string _ClienteCodigo,
                            DateTime _ReciboFecha,
                            string _ClienteBIC,
                            string _ClienteRazonSocial,
                            string _ClientePais,
                            string _ClienteDireccion,
                            string _ClienteCIF,
                            string _ClienteIBAN,
                            string _FacturaImporteDescripcion)
        {
            this.Factura = _Factura;
            this.Importe = _Importe;
            this.ClienteCodigo = _ClienteCodigo;
            this.ReciboFecha = _ReciboFecha;
            this.ClienteBIC = _ClienteBIC;
            this.ClienteRazonSocial = _ClienteRazonSocial;
            this.ClientePais = _ClientePais;
            this.ClienteDireccion = _ClienteDireccion;
            this.ClienteCIF = _ClienteCIF;
            this.ClienteIBAN = _ClienteIBAN;
            this.FacturaImporteDescripcion = _FacturaImporteDescripcion;
        }

        #endregion Constructores

        #region Atributos Get y Set

        public string Factura { set; get; }

        /// <summary>
        /// Summed by SepaAcreedorVO.Suma into TotalImportes, but only when the containing list is
        /// assigned, so later changes here are not reflected there.
        /// </summary>
        public decimal Importe { set; get; }

        public string ClienteCodigo { set; get; }

        public DateTime ReciboFecha { set; get; }

        public string ClienteBIC { set; get; }

        public string ClienteRazonSocial { set; get; }

        public string ClientePais { set; get; }

        public string ClienteDireccion { set; get; }

        public string ClienteCIF { set; get; }

        public string ClienteIBAN { set; get; }

        public string FacturaImporteDescripcion { set; get; }

        #endregion Atributos Get y Set
    }
}
