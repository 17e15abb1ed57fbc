using System;
using System.Globalization;
using System.Text;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Identificativo TicketBAI de una factura y la URL de su QR.
    /// </summary>
    public static class TicketBaiCoreBLL
    {
        #region CALCULAR

        /// <summary>
        /// "TBAI-" + NIF + "-" + ddMMyy + "-" + los 13 primeros caracteres de la firma + "-" + CRC-8 de
        /// todo lo anterior en tres cifras.
        /// </summary>
        public static string CalcularTBaiID(string _NIF, DateTime _Fecha, string _Firma)
        {
            var id = "TBAI-" + _NIF + "-" + _Fecha.ToString("ddMMyy", CultureInfo.InvariantCulture) + "-" + _Firma.Substring(0, 13) + "-";
            return id + CRC8(id).ToString("000");
        }

        /// <summary>
        /// URL del QR TicketBAI de la hacienda de _Tipo: id, serie, número e importe, y al final el
        /// CRC-8 de la URL en tres cifras.
        /// </summary>
        public static string CalcularTBaiURL(TicketBAITipoEn _Tipo, string _TBaiID, string _Serie, string _Numero, decimal _Importe)
        {
            var url = URLBase(_Tipo) + "?id=" + Uri.EscapeDataString(_TBaiID)
                + "&s=" + Uri.EscapeDataString(_Serie ?? "")
                + "&nf=" + Uri.EscapeDataString(_Numero ?? "")
                + "&i=" + _Importe.ToString("0.00", CultureInfo.InvariantCulture);
            return url + "&cr=" + CRC8(url).ToString("000");
        }

        #endregion

        #region PRIVADOS

        /// <summary>
        /// Dirección de consulta de QR de cada hacienda foral. Produccion no nombra territorio: se
        /// toma la de Gipuzkoa.
        /// </summary>
        private static string URLBase(TicketBAITipoEn _Tipo)
        {
            switch (_Tipo)
            {
                case TicketBAITipoEn.Alava:
                    return "https://ticketbai.araba.eus/tbai/qrtbai/";
                case TicketBAITipoEn.Bizkaia:
                    return "https://batuz.eus/QRTBAI/";
                case TicketBAITipoEn.Gipuzkoa:
                case TicketBAITipoEn.Produccion:
                    return "https://tbai.egoitza.gipuzkoa.eus/qr/";
                default:
                    throw new ArgumentException("TicketBAI no aplica: " + _Tipo);
            }
        }

        /// <summary>
        /// CRC-8 (polinomio x8+x2+x+1, valor inicial 0) de los bytes UTF-8 del texto.
        /// </summary>
        private static int CRC8(string _Texto)
        {
            int crc = 0;
            foreach (var b in Encoding.UTF8.GetBytes(_Texto))
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 0x80) != 0 ? ((crc << 1) ^ 0x07) & 0xFF : (crc << 1) & 0xFF;
                }
            }
            return crc;
        }

        #endregion
    }
}
