using System;
using System.Globalization;
using System.Text;

namespace Beltatra.Commons.Sepa
{
    /// <summary>
    /// Remesas SEPA de adeudos directos: el identificador del acreedor y el documento
    /// pain.008.001.02 (Sepa2VO.Document) de una remesa de recibos.
    /// </summary>
    public class SEPA_BLL
    {
        #region --> Identificador del acreedor

        /// <summary>
        /// Identificador de acreedor SEPA español: "ES", dos dígitos de control, el sufijo de tres
        /// caracteres (000 sin él) y el NIF. Los dígitos de control son los de ISO 7064 MOD 97-10
        /// sobre el NIF seguido de "ES00", con las letras pasadas a números (A = 10 ... Z = 35).
        /// </summary>
        public string AcreedorIdentificadorEspaña(string _CIF, string _Sufijo)
        {
            StringBuilder nif = new StringBuilder();
            foreach (char c in (_CIF ?? string.Empty).ToUpperInvariant())
            {
                if (char.IsLetterOrDigit(c)) nif.Append(c);
            }

            string sufijo = string.IsNullOrWhiteSpace(_Sufijo) ? "000" : _Sufijo.Trim().PadLeft(3, '0');
            if (sufijo.Length > 3) sufijo = sufijo.Substring(0, 3);

            int resto = 0;
            foreach (char c in nif + "ES00")
            {
                string cifras = char.IsDigit(c) ? c.ToString() : (c - 'A' + 10).ToString(CultureInfo.InvariantCulture);
                foreach (char d in cifras) resto = (resto * 10 + (d - '0')) % 97;
            }

            return "ES" + (98 - resto).ToString("00", CultureInfo.InvariantCulture) + sufijo + nif;
        }

        #endregion

        #region --> Documento

        /// <summary>
        /// Documento de la remesa: la cabecera y un bloque de pago del acreedor, con un adeudo
        /// (CORE, recurrente, en euros) por cada recibo de sus deudores.
        /// </summary>
        public Sepa2VO.Document Go2(SepaAcreedorVO _Acreedor)
        {
            var doc = new Sepa2VO.Document();

            var cab = doc.CstmrDrctDbtInitn.Header;
            cab.MsgId = _Acreedor.MensajeId;
            cab.CreationDateTime = _Acreedor.Fecha.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            cab.NumberOfTransactions = _Acreedor.TotalOperaciones;
            cab.CtrlSum = _Acreedor.TotalImportes;
            cab.InitgPty.Name = _Acreedor.AcreedorRazonSocial;
            cab.InitgPty.Identification.PrivateId.Othr.Identifier = _Acreedor.AcreedorIdentificador;

            var pago = doc.CstmrDrctDbtInitn.Payment;
            pago.PaymentInformationId = _Acreedor.PagoInformacionId;
            pago.PaymentMethod = "DD";
            pago.BtchBookg = true;
            pago.PaymentType.Service.Code = "SEPA";
            pago.PaymentType.LclInstrm.Code = "CORE";
            pago.PaymentType.SeqTp = "RCUR";
            pago.ReqdColltnDt = _Acreedor.FechaCobro.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            pago.Payee.Name = _Acreedor.AcreedorRazonSocial;
            pago.Payee.PostalAddress.Ctry = _Acreedor.Pais;
            pago.Payee.PostalAddress.AdrLine = _Acreedor.AcreedorDireccion;
            pago.CdtrAcct.Identification.IBAN = _Acreedor.IBAN;
            pago.PayeeAgent.FinInstnId.BIC = _Acreedor.BIC;
            pago.UltimatePayee.Name = _Acreedor.AcreedorRazonSocial;
            pago.UltimatePayee.Identification.OrgId.Othr.Identifier = _Acreedor.AcreedorIdentificador;
            pago.CdtrSchmeId.Identification.PrivateId.Othr.Identifier = _Acreedor.AcreedorIdentificador;
            pago.CdtrSchmeId.Identification.PrivateId.Othr.SchmeNm.Prtry = "SEPA";

            foreach (SepaDeudorVO d in _Acreedor.Deudores)
            {
                var tx = new Sepa2VO.Document.Document_CstmrDrctDbtInitn.Document_CstmrDrctDbtInitn_PmtInf.Document_PmtInf_DrctDbtTxInf();
                tx.PmtId.EndToEndId = d.Factura;
                tx.InstdAmt.Currency = "EUR";
                tx.InstdAmt.Value = d.Importe;
                tx.DrctDbtTx.MandateInformation.MandateId = d.ClienteCodigo;
                tx.DrctDbtTx.MandateInformation.SignatureDate = d.ReciboFecha.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                tx.DbtrAgt.FinInstnId.BIC = d.ClienteBIC;
                tx.Dbtr.Name = d.ClienteRazonSocial;
                tx.Dbtr.PostalAddress.Ctry = d.ClientePais;
                tx.Dbtr.PostalAddress.AdrLine = d.ClienteDireccion;
                tx.Dbtr.Identification.OrgId.Othr.Identifier = d.ClienteCIF;
                tx.DbtrAcct.Identification.IBAN = d.ClienteIBAN;
                tx.UltmtDbtr.Name = d.ClienteRazonSocial;
                tx.UltmtDbtr.Identification.OrgId.Othr.Id = d.ClienteCIF;
                tx.RmtInf.Ustrd = d.FacturaImporteDescripcion;
                pago.Transactions.Add(tx);
            }

            return doc;
        }

        #endregion
    }
}
