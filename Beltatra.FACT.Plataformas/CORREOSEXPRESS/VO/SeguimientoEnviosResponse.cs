/*
 * Carries a shipment tracking result. The top-level SeguimientoEnviosResponse holds Error,
 * MensajeError and Resultado, the Rte, Dest and Otrs party fields, the parcel and service fields
 * and the current state. It also has two child lists: one BultoSeguimientoCex per parcel and one
 * EstadoEnviosCex per state entry. The classes only hold values, and nothing here parses, sorts or
 * checks them. In the child classes each state appears both as FechaEstado and HoraEstado strings
 * and as a DateTime Fecha, and no code here keeps the two in step.
 */
using System;
using System.Collections.Generic;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS.VO
{
    public class EstadoEnviosCex
    {
        public EstadoEnviosCex() { }

        public string CodEstado { get; set; }

        public string DescEstado { get; set; }

        public string FechaEstado { get; set; }

        public string HoraEstado { get; set; }

        /// <summary>
        /// Fecha is a value type, so an entry whose Fecha was never set holds DateTime.MinValue
        /// rather than null. Check for that before comparing or sorting entries by date.
        /// </summary>
        public DateTime Fecha { get; set; }

        public string CodIncEstado { get; set; }
        public string DescIncEstado { get; set; }

    }
    public class BultoSeguimientoCex
    {
        public BultoSeguimientoCex() { }

        public string Orden { get; set; }

        public string CodUnico { get; set; }

        public string Referencia { get; set; }

        public string CodEstado { get; set; }

        public string DescEstado { get; set; }

        public string FechaEstado { get; set; }

        public string HoraEstado { get; set; }

        public DateTime Fecha { get; set; }
        /// <summary>
        /// This is spelled codIncEstado here but CodIncEstado in EstadoEnviosCex and
        /// SeguimientoEnviosResponse. Code that maps between these classes must use each spelling
        /// as written.
        /// </summary>
        public string codIncEstado { get; set; }
        public string descIncEstado { get; set; }

    }

    public class SeguimientoEnviosResponse
    {
        public SeguimientoEnviosResponse() { }

        /// <summary>
        /// Error defaults to 0 when it is never assigned, so a response built in code reads as
        /// Error 0 until it is set.
        /// </summary>
        public int Error { get; set; }

        public string MensajeError { get; set; }

        public string Resultado { get; set; }

        public string NumEnvio { get; set; }

        public string Ref { get; set; }

        public string refCliente { get; set; }

        public string Fecha { get; set; }

        public string CodRte { get; set; }

        public string NomRte { get; set; }

        public string NifRte { get; set; }

        public string DirRte { get; set; }

        public string PobRte { get; set; }

        public string CodPosNacRte { get; set; }

        public string PaisISORte { get; set; }

        public string CodPosIntRte { get; set; }

        public string ContacRte { get; set; }

        public string TelefRte { get; set; }

        public string EmailRte { get; set; }

        public string CodDest { get; set; }

        public string NomDest { get; set; }

        public string NifDest { get; set; }

        public string DirDest { get; set; }

        public string PobDest { get; set; }

        public string CodPosNacDest { get; set; }

        public string PaisISODest { get; set; }

        public string CodPosIntDest { get; set; }

        public string ContacDest { get; set; }

        public string TelefDest { get; set; }

        public string EmailDest { get; set; }

        public string ContacOtrs { get; set; }

        public string TelefOtrs { get; set; }

        public string EmailOtrs { get; set; }

        public string Observac { get; set; }

        public string NumBultos { get; set; }

        public string Kilos { get; set; }

        public string Volumen { get; set; }

        public string Alto { get; set; }

        public string Largo { get; set; }

        public string Ancho { get; set; }

        public string Producto { get; set; }

        public string Portes { get; set; }

        public string Reembolso { get; set; }

        public string EntrSabado { get; set; }

        public string Seguro { get; set; }

        public string CodEstado { get; set; }

        public string DescEstado { get; set; }

        public string FechaEstado { get; set; }

        public string HoraEstado { get; set; }

        public string CodIncEstado { get; set; }
        public string DescIncEstado { get; set; }

        /// <summary>
        /// Neither list has an initializer, so both stay null until assigned. Callers that iterate
        /// them need a null check.
        /// </summary>
        public List<BultoSeguimientoCex> BultoSeguimiento { get; set; }

        public List<EstadoEnviosCex> EstadoEnvios { get; set; }

    }
}
