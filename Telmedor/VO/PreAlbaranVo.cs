/*
 * Holds one PreAlbaran record as auto-properties that the constructor fills with usable defaults:
 * today's date without time, Bultos of one, zero weight and reembolso, flags false and every
 * string empty.
 */
using System;

namespace Telmedor.VO
{
    public class PreAlbaranVo
    {
        public PreAlbaranVo()
        {
            // Date part only, so records created on the same day share the same Fecha whatever the
            // time of creation.
            Fecha = DateTime.Now.Date;
            Articulo = string.Empty;
            Referencia = string.Empty;
            Destinatario = string.Empty;
            Direccion = string.Empty;
            Telefono = string.Empty;
            Poblacion = string.Empty;
            Pais = string.Empty;
            CodigoPostal = string.Empty;
            Observaciones = string.Empty;
            Peso = 0M;
            // Starts at one, unlike the other numeric fields, which start at zero.
            Bultos = 1;
            Departamento = String.Empty;
            Reembolso = 0M;
            PortesDebidos = false;
            Albaran = String.Empty;
            Sub = string.Empty;
            Impreso = false;
            // Id is a string here and empty by default, not a number.
            Id = string.Empty;
            Email = string.Empty;
            DNI = string.Empty;
            Sabado = false;
            Retorno = false;
        }
        public string Albaran { get; set; }
        public string Sub { get; set; }
        public string Articulo { get; set; }
        public string Departamento { get; set; }
        public DateTime Fecha { get; set; }
        public string Referencia { get; set; }
        public string Destinatario { get; set; }
        public string Telefono { get; set; }
        public string Direccion { get; set; }
        public string Poblacion { get; set; }
        public string CodigoPostal { get; set; }
        public string Observaciones { get; set; }
        public string Email { get; set; }

        public int Bultos { get; set; }
        public decimal Peso { get; set; }
        /// <summary>
        /// Ancho, Alto, Largo, Valor and Acuse are not assigned by the constructor and keep the
        /// language defaults of zero and false.
        /// </summary>
        public decimal Ancho { get; set; }
        public decimal Alto { get; set; }
        public decimal Largo { get; set; }
        public decimal Reembolso { get; set; }
        public decimal Valor { get; set; }
        public bool Sabado { get; set; }
        public bool Retorno { get; set; }
        public bool PortesDebidos { get; set; }
        public bool Acuse { get; set; }

        public string Pais { get; set; }
        public bool Impreso { get; set; }
        public string Id { get; set; }

        public string DNI { get; set; }
    }
}
