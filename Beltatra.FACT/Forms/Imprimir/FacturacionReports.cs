/*
 * Each class turns one business document into a listing: its Ini writes a few header lines through
 * Linea, then hands a row source and an ordered list of field names to Montar, where a name may
 * carry a format after a bar, as in "Total|{0:N2}". Reports that read their own rows call a BLL
 * method first and, if its result is not Ok, return that result before writing anything. The six
 * invoice detail variants share Cargar and differ only in the urban or national flag, the
 * department grouping and the columns. DistribucionReport and Manifiesto2Report declare their
 * parameters at construction.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Imprimir
{
    // The printed documents of invoices, delivery notes, distributions, other charges and staff
    // invoicing: each a plain listing (ListadoReport) of the data its caller gives it, or reads
    // for the document its caller names.

    #region Facturas

    /// <summary>
    /// The invoice in its older layout, for invoices without a Version: Factura2Report without the
    /// 2023 layout.
    /// </summary>
    public class Factura2ReportViejo : Beltatra.FACT.Reportes.Factura2Report
    {
        public ResultVO Ini(FacturaVO _Factura, bool _LogotipoImprimir, bool _CodigoBarraImprimir, int _MargenSuperior, int _MargenInferior)
        {
            // Forwards to the six-argument Ini of Factura2Report with false as the last argument,
            // so callers of this overload can never turn that option on.
            return Ini(_Factura, _LogotipoImprimir, _CodigoBarraImprimir, _MargenSuperior, _MargenInferior, false);
        }
    }

    /// <summary>
    /// Common part of the invoice detail reports: the invoice's national (or urban) delivery
    /// notes, sorted as asked, listed with the fields of each level of detail.
    /// </summary>
    public class FacturaDetalleReport : ListadoReport
    {
        /// <summary>
        /// Loads the invoice's delivery notes, orders them, writes a two-line header and lists the
        /// notes with the given fields. A failed load returns the BLL result as it came, before any
        /// line is written. _Campos goes to Montar unchanged, so its order is the column order.
        /// </summary>
        protected ResultVO Cargar(FacturaVO _Factura, bool _Nacionales, FacturaDetalleOrdenadoPorEn _Orden, bool _PorDpto, params string[] _Campos)
        {
            // The same number and company code with _Nacionales true gives the Detallada reports
            // their rows, and with false gives the Urbanos reports theirs.
            ResultVO<BindingList<AlbaranVO>> r = new AlbaranesBLL().ListadocPorFacturaSociedadTransitos(_Factura.Numero, _Factura.SociedadCodigo, _Nacionales);
            if (!r.Ok) return r;
            IEnumerable<AlbaranVO> l = r.Value;
            // Albaran and Referencia sort on that field alone; every other value of _Orden falls
            // to the date order, where the note number breaks ties between notes of the same date.
            if (_Orden == FacturaDetalleOrdenadoPorEn.Albaran) l = l.OrderBy(a => a.Albaran);
            else if (_Orden == FacturaDetalleOrdenadoPorEn.Referencia) l = l.OrderBy(a => a.Referencia1);
            else l = l.OrderBy(a => a.Fecha).ThenBy(a => a.Albaran);
            // A second OrderBy, not ThenBy: it re-sorts the whole sequence by department, and
            // because LINQ's OrderBy is stable the order chosen above survives inside each
            // department. For notes 5 (dept B), 3 (dept A) and 7 (dept A) ordered by Albaran: 3,
            // 5, 7, then by department: 3, 7, 5.
            if (_PorDpto) l = l.OrderBy(a => a.DepartamentoCodigo);
            // Prefix and number are joined with no separator, so prefix "F" and number 120 print
            // as "F120".
            Linea("Detalle de la factura " + _Factura.FacturaPrefijo + _Factura.Numero + " de " + _Factura.Fecha.ToString("dd/MM/yyyy"), true);
            Linea(_Factura.ClienteCodigo + " " + _Factura.ClienteNombre);
            // ToList runs the deferred sort once, and the BindingList wraps that materialised
            // list.
            Montar(new BindingList<AlbaranVO>(l.ToList()), _Campos);
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// National notes in the shortest layout: note, date, first reference and total.
    /// </summary>
    public class FacturaDetalladaPocoDXReport : FacturaDetalleReport
    {
        public ResultVO Ini(FacturaVO _Factura, bool _CodigoBarraImprimir, FacturaDetalleOrdenadoPorEn _Orden)
        { return Cargar(_Factura, true, _Orden, false, "Albaran", "Fecha|{0:dd/MM/yyyy}", "Referencia1", "Total|{0:N2}"); }
    }

    /// <summary>
    /// National notes with the article, destination name and town, packages and weight added to the
    /// short columns.
    /// </summary>
    public class FacturaDetalladaSemiDXReport : FacturaDetalleReport
    {
        public ResultVO Ini(FacturaVO _Factura, bool _CodigoBarraImprimir, FacturaDetalleOrdenadoPorEn _Orden)
        { return Cargar(_Factura, true, _Orden, false, "Albaran", "Fecha|{0:dd/MM/yyyy}", "Referencia1", "ArticuloCodigo", "DNombre", "DPoblacion", "Bultos", "Peso|{0:N2}", "Total|{0:N2}"); }
    }

    /// <summary>
    /// The only variant that groups by department: _PorDpto is true and DepartamentoCodigo is the
    /// first column, so the department sort in Cargar keeps each department's notes together under
    /// it.
    /// </summary>
    public class FacturaDetalladaMuy3GroupDptoReport : FacturaDetalleReport
    {
        public ResultVO Ini(FacturaVO _Factura, bool _CodigoBarraImprimir, FacturaDetalleOrdenadoPorEn _Orden)
        { return Cargar(_Factura, true, _Orden, true, "DepartamentoCodigo", "Albaran", "Fecha|{0:dd/MM/yyyy}", "Referencia1", "ArticuloCodigo", "RNombre", "RPoblacion", "DNombre", "DDireccion", "DPoblacion", "DCodigoPostal", "Bultos", "Peso|{0:N2}", "Total|{0:N2}"); }
    }

    /// <summary>
    /// Urban notes (_Nacionales false) with the same four columns as FacturaDetalladaPocoDXReport.
    /// </summary>
    public class FacturaUrbanos3PocoReport : FacturaDetalleReport
    {
        public ResultVO Ini(FacturaVO _Factura, bool _CodigoBarraImprimir, FacturaDetalleOrdenadoPorEn _Orden)
        { return Cargar(_Factura, false, _Orden, false, "Albaran", "Fecha|{0:dd/MM/yyyy}", "Referencia1", "Total|{0:N2}"); }
    }

    /// <summary>
    /// Urban notes with the article and the sender and destination addresses.
    /// </summary>
    public class FacturaUrbanos3SemiReport : FacturaDetalleReport
    {
        public ResultVO Ini(FacturaVO _Factura, bool _CodigoBarraImprimir, FacturaDetalleOrdenadoPorEn _Orden)
        { return Cargar(_Factura, false, _Orden, false, "Albaran", "Fecha|{0:dd/MM/yyyy}", "Referencia1", "ArticuloCodigo", "RDireccion", "DDireccion", "Total|{0:N2}"); }
    }

    /// <summary>
    /// Urban notes with sender and destination name, address and town, plus packages; unlike the
    /// national detail it has no weight column.
    /// </summary>
    public class FacturaUrbanos3MuyReport : FacturaDetalleReport
    {
        public ResultVO Ini(FacturaVO _Factura, bool _CodigoBarraImprimir, FacturaDetalleOrdenadoPorEn _Orden)
        { return Cargar(_Factura, false, _Orden, false, "Albaran", "Fecha|{0:dd/MM/yyyy}", "Referencia1", "ArticuloCodigo", "RNombre", "RDireccion", "RPoblacion", "DNombre", "DDireccion", "DPoblacion", "Bultos", "Total|{0:N2}"); }
    }

    /// <summary>
    /// The quote of an invoice: its header and totals and the delivery notes it covers.
    /// </summary>
    public class PresupuestoReport : ListadoReport
    {
        /// <summary>
        /// Reads every delivery note of the invoice through ListadocPorFactura rather than the
        /// transit listing Cargar uses, and on failure returns before the margins or any line
        /// change.
        /// </summary>
        public ResultVO Ini(FacturaVO _Factura, bool _LogotipoImprimir, bool _CodigoBarraImprimir, int _MargenSuperior, int _MargenInferior, bool _Factura2023)
        {
            ResultVO<BindingList<AlbaranVO>> r = new AlbaranesBLL().ListadocPorFactura(_Factura.Numero, _Factura.SociedadCodigo);
            if (!r.Ok) return r;
            // Only the top and bottom margins come from the caller; left and right keep the values
            // the report already has.
            Margins = new System.Drawing.Printing.Margins(Margins.Left, Margins.Right, _MargenSuperior, _MargenInferior);
            Linea("Presupuesto " + _Factura.FacturaPrefijo + _Factura.Numero + " de " + _Factura.Fecha.ToString("dd/MM/yyyy"), true);
            Linea(_Factura.SociedadNombre + " " + _Factura.SociedadNIF);
            Linea(_Factura.ClienteCodigo + " " + _Factura.ClienteNombre + " " + _Factura.ClienteNIF);
            Linea(_Factura.ClienteDireccion + " " + _Factura.ClienteCodigoPostal + " " + _Factura.ClienteCiudad);
            // "N2" gives two decimals with the current culture's group and decimal separators,
            // e.g. 1234.5 in an English culture prints as "1,234.50".
            Linea("Base imponible: " + _Factura.BaseImponible.ToString("N2") + "  Impuestos: " + _Factura.Impuesto.ToString("N2") + "  Total: " + _Factura.Total.ToString("N2"));
            Montar(r.Value, "Albaran", "Fecha|{0:dd/MM/yyyy}", "Referencia1", "ArticuloCodigo", "DNombre", "DPoblacion", "Total|{0:N2}");
            return new ResultVO { Ok = true };
        }
    }

    #endregion

    #region Albaranes, distribuciones y otras gestiones

    /// <summary>
    /// The delivery note of an urban service: who orders it, from where to where, and its total.
    /// </summary>
    public class AlbaranUrbanoReport : ListadoReport
    {
        /// <summary>
        /// Needs no load, so it always returns Ok.
        /// </summary>
        public ResultVO Ini(AlbaranVO _Alb)
        {
            // Calls Limpiar before writing, as PersonaAlbaranReport and PersonaFacturaReport also
            // do; the other reports here write without calling it.
            Limpiar();
            // "D6" pads the integer to six digits: note 42 prints as "000042".
            Linea("Albarán urbano " + _Alb.Albaran.ToString("D6"), true);
            Linea(_Alb.ClienteCodigo + " " + _Alb.ClienteNombre);
            // A one-element array makes the single note one listing row.
            Montar(new[] { _Alb }, "Fecha|{0:dd/MM/yyyy}", "Referencia1", "ArticuloCodigo", "RNombre", "RDireccion", "RPoblacion", "DNombre", "DDireccion", "DPoblacion", "Bultos", "Total|{0:N2}");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// A courier's distribution sheet; the caller fills the parameters Sociedad, Mensajero and
    /// Usuario.
    /// </summary>
    public class DistribucionReport : ListadoReport
    {
        /// <summary>
        /// The three parameters are declared once, at construction; Ini only lays out the rows.
        /// </summary>
        public DistribucionReport() { Parametro("Sociedad"); Parametro("Mensajero"); Parametro("Usuario"); }

        public ResultVO Ini(BindingList<DistribucionVO> _List)
        {
            // The caller's list is shown as given, in its own order; nothing here sorts or filters
            // it.
            Montar(_List, "Albaran", "Fecha|{0:dd/MM/yyyy}", "Nombre", "Direccion", "Poblacion", "CodigoPostal", "Telefono", "Bultos", "Reembolso|{0:N2}", "Observaciones");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// A client's manifest of delivery notes; the caller fills Sociedad, Cliente and Usuario.
    /// </summary>
    public class Manifiesto2Report : ListadoReport
    {
        /// <summary>
        /// Same three-parameter pattern as DistribucionReport, with Cliente in place of Mensajero.
        /// </summary>
        public Manifiesto2Report() { Parametro("Sociedad"); Parametro("Cliente"); Parametro("Usuario"); }

        public ResultVO Ini(BindingList<AlbaranVO> _List, bool _CodigoBarraVer)
        {
            // Rows keep the caller's order.
            Montar(_List, "Albaran", "Fecha|{0:dd/MM/yyyy}", "Referencia1", "DNombre", "DDireccion", "DPoblacion", "DCodigoPostal", "Bultos", "Peso|{0:N2}");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// A list of other charges (cash on delivery, refunds, advances, charges to account).
    /// </summary>
    public class OtrasGestionesReport : ListadoReport
    {
        public ResultVO Ini(BindingList<OtrasGestionVO> _Lst, SociedadVO _Soc, string _Usuario)
        {
            Linea(_Soc.RazonSocial + " " + _Soc.CIF, true);
            Linea("Usuario: " + _Usuario);
            // Field names are passed exactly as spelled, OtraGetionTipo included, and their order
            // is the column order.
            Montar(_Lst, "OtraGetionTipo", "AlbaranNumero", "AlbaranFecha|{0:dd/MM/yyyy}", "AlbaranReferencia1", "ClienteCodigo", "DestinoNombre", "DestinoPoblacion", "AlbaranImporte|{0:N2}", "Estado");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// The payment document of a group of other charges: its data and the charges it pays.
    /// </summary>
    public class OtrasGestionesDocumentoReport : ListadoReport
    {
        public ResultVO Ini(BindingList<OtrasGestionVO> _Lst, OtrasGestionDocumentoVO _Doc, SociedadVO _Soc)
        {
            Linea(_Soc.RazonSocial + " " + _Soc.CIF, true);
            // The document's Id, date, payment form, bank and code are joined with single spaces
            // on one line.
            Linea("Documento " + _Doc.Id + " de " + _Doc.Fecha.ToString("dd/MM/yyyy") + ": " + _Doc.PagoForma + " " + _Doc.Banco + " " + _Doc.CodigoNumero);
            Linea(_Doc.Descripcion + "  Importe: " + _Doc.Importe.ToString("N2"));
            // Unlike the plain list of charges, this one shows the client name and leaves out the
            // type and state columns.
            Montar(_Lst, "AlbaranNumero", "AlbaranFecha|{0:dd/MM/yyyy}", "AlbaranReferencia1", "ClienteCodigo", "ClienteNombre", "DestinoNombre", "AlbaranImporte|{0:N2}");
            return new ResultVO { Ok = true };
        }
    }

    #endregion

    #region Personal

    /// <summary>
    /// A staff delivery note and its lines.
    /// </summary>
    public class PersonaAlbaranReport : ListadoReport
    {
        public ResultVO Ini(PersonaAlbaranVO _Alb)
        {
            Limpiar();
            // The note number is padded to six digits as in AlbaranUrbanoReport.
            Linea("Albarán de personal " + _Alb.PersonaAlbaran.ToString("D6") + " de " + _Alb.Fecha.ToString("dd/MM/yyyy"), true);
            Linea(_Alb.PersonaCodigo + " " + _Alb.PersonaNombre + "  " + _Alb.ClienteCodigo + " " + _Alb.ClienteNombre);
            // Rows come from the note's own Lineas, so nothing is loaded and Ini always returns
            // Ok.
            Montar(_Alb.Lineas, "ArticuloCodigo", "Descripcion", "Cantidad|{0:N2}", "Precio|{0:N2}", "Total|{0:N2}");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// A staff invoice: its header and the summary of its lines.
    /// </summary>
    public class PersonaFacturaReport : ListadoReport
    {
        public ResultVO Ini(PersonaFacturaVO _Fact, bool _LogotipoImprimir, bool _CodigoBarraImprimir, int _MargenSuperior, int _MargenInferior)
        {
            // FacturaResumen gives the summary lines; PersonaManualesReport reads the free lines
            // of the same invoice through FacturaDetalleLibres.
            ResultVO<List<PersonaAlbaranLineaVO>> r = new PersonaFacturasBLL().FacturaResumen(_Fact.Numero);
            // This return comes before Limpiar and the margin change, so a failed load leaves the
            // instance as it was.
            if (!r.Ok) return r;
            Limpiar();
            // As in PresupuestoReport, only the top and bottom margins change.
            Margins = new System.Drawing.Printing.Margins(Margins.Left, Margins.Right, _MargenSuperior, _MargenInferior);
            Linea("Factura de personal " + _Fact.Numero + " de " + _Fact.Fecha.ToString("dd/MM/yyyy"), true);
            Linea(_Fact.PersonaCodigo + " " + _Fact.PersonaNombre + " " + _Fact.PersonaIdentificacion);
            Linea("Total: " + _Fact.Total.ToString("N2"));
            Montar(r.Value, "ArticuloCodigo", "Descripcion", "Cantidad|{0:N2}", "Precio|{0:N2}", "Total|{0:N2}");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// The distributions a staff invoice pays.
    /// </summary>
    public class PersonaDistribucionFacturaV2Report : ListadoReport
    {
        public ResultVO Ini(PersonaFacturaVO _Fact, string _SociedadCodigo, string _UsuarioCodigo)
        {
            // The distributions are looked up by invoice number alone.
            ResultVO<BindingList<PersonaDistribucionFacturaVO>> r = new PersonaAlbaranesBLL().ListadoDistribucionPorPersonaFacturaNumero(_Fact.Numero);
            if (!r.Ok) return r;
            Linea("Distribuciones de la factura " + _Fact.Numero + " de " + _Fact.PersonaCodigo + " " + _Fact.PersonaNombre, true);
            Linea(_SociedadCodigo + "  Usuario: " + _UsuarioCodigo);
            Montar(r.Value, "Albaran", "FechaDistribucion|{0:dd/MM/yyyy}", "Transito", "Nombre", "Direccion", "Poblacion", "Bultos", "Pagar|{0:N2}");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// The urban addresses a staff invoice pays.
    /// </summary>
    public class PersonaUrbanoDireccionesV2Report : ListadoReport
    {
        public ResultVO Ini(PersonaFacturaVO _Fact, string _SociedadCodigo, string _UsuarioCodigo)
        {
            // Unlike the distribution lookup, this one takes the person code as well as the
            // invoice number.
            ResultVO<BindingList<PersonaUrbanoDireccionesFacturaVO>> r = new PersonaAlbaranesBLL().ListadoUrbanoDirereccionesPorPersonaFacturaNumeroV2(_Fact.PersonaCodigo, _Fact.Numero);
            if (!r.Ok) return r;
            Linea("Direcciones urbanas de la factura " + _Fact.Numero + " de " + _Fact.PersonaCodigo + " " + _Fact.PersonaNombre, true);
            Linea(_SociedadCodigo + "  Usuario: " + _UsuarioCodigo);
            // Pagar is listed without a format here, while PersonaDistribucionFacturaV2Report
            // formats its Pagar with N2.
            Montar(r.Value, "LLamadaNumero", "Albaran", "ClienteCodigo", "Nombre", "Direccion", "Poblacion", "Km|{0:N2}", "Pagar");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// The manual (free) lines a staff invoice pays.
    /// </summary>
    public class PersonaManualesReport : ListadoReport
    {
        public ResultVO Ini(PersonaFacturaVO _Fact, string _SociedadCodigo, string _UsuarioCodigo)
        {
            ResultVO<List<PersonaAlbaranLineaVO>> r = new PersonaFacturasBLL().FacturaDetalleLibres(_Fact.Numero);
            if (!r.Ok) return r;
            Linea("Detalle de la factura " + _Fact.Numero + " de " + _Fact.PersonaCodigo + " " + _Fact.PersonaNombre, true);
            Linea(_SociedadCodigo + "  Usuario: " + _UsuarioCodigo);
            // PersonaAlbaran comes first so each free line shows the note it belongs to.
            Montar(r.Value, "PersonaAlbaran", "ArticuloCodigo", "Descripcion", "Cantidad|{0:N2}", "Precio|{0:N2}", "Total|{0:N2}");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// A staff member's advance.
    /// </summary>
    public class PersonaAnticiposReport : ListadoReport
    {
        public ResultVO Ini(PersonaAnticipoVO _V, bool _LogotipoImprimir, bool _CodigoBarraImprimir, string _SociedadCodigo, string _UsuarioCodigo)
        {
            // "00000" pads to five digits: advance 42 prints as "00042".
            Linea("Anticipo " + _V.AnticipoNumero.ToString("00000"), true);
            Linea(_SociedadCodigo + "  Usuario: " + _UsuarioCodigo);
            // The single advance becomes one row showing its amount, what has been collected and
            // what is pending.
            Montar(new[] { _V }, "Fecha|{0:dd/MM/yyyy}", "PersonaCodigo", "PersonaNombre", "Descripcion", "Anticipo|{0:N2}", "Cobrado|{0:N2}", "Pendiente|{0:N2}");
            return new ResultVO { Ok = true };
        }
    }

    #endregion
    #region Llamadas, cobros y remesas

    /// <summary>
    /// An urban service (call) and its addresses.
    /// </summary>
    public class LLamadaReport : ListadoReport
    {
        public ResultVO Ini(LLamadaVO _LLam, bool _LogotipoImprimir, bool _CodigoBarraImprimir)
        {
            Linea("Servicio urbano " + _LLam.Numero + " de " + _LLam.ServicioFecha.ToString("dd/MM/yyyy"), true);
            Linea(_LLam.ClienteCodigo + " " + _LLam.ClienteNombre + "  " + _LLam.MensajeroCodigo + " " + _LLam.MensajeroNombre + "  " + _LLam.Referencia);
            // Rows are the call's Direcciones in the order the VO holds them; Orden is shown as a
            // column, not used to sort.
            Montar(_LLam.Direcciones, "Orden", "DirTipo", "Nombre", "Direccion", "Numero", "Poblacion", "CodigoPostal", "Telefono", "Observaciones");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// A list of urban services (calls).
    /// </summary>
    public class LLamadasReport : ListadoReport
    {
        public ResultVO Ini(BindingList<LLamadaVO> _Lst, bool _LogotipoImprimir, bool _CodigoBarraImprimir, string _SociedadCodigo)
        {
            Linea("Servicios urbanos", true);
            Linea(_SociedadCodigo);
            // One row per call, in the caller's order, with the count of addresses and the
            // finished flag.
            Montar(_Lst, "Numero", "ServicioFecha|{0:dd/MM/yyyy}", "ClienteCodigo", "ClienteNombre", "MensajeroCodigo", "ArticuloCodigo", "Referencia", "DireccionesCantidad", "Finalizada");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// The receipt of a collection.
    /// </summary>
    public class CobrosReport : ListadoReport
    {
        public ResultVO Ini(CobroVO _Cobro, bool _LogotipoImprimir, bool _CodigoBarraImprimir)
        {
            // Series and number are joined with no separator: series "A" and number 15 print as
            // "A15".
            Linea("Cobro de la factura " + _Cobro.SerieFactura + _Cobro.FacturaNumero, true);
            Linea(_Cobro.SociedadCodigo);
            // The single collection becomes one row; RemesaNumero shows the remittance that
            // carries it, if any.
            Montar(new[] { _Cobro }, "Fecha|{0:dd/MM/yyyy}", "Concepto", "Importe|{0:N2}", "RemesaNumero");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// A list of remittances.
    /// </summary>
    public class RemesaReport : ListadoReport
    {
        public ResultVO Ini(BindingList<RemesaVO> _Lst)
        {
            Linea("Remesas", true);
            // Both date columns use the same dd/MM/yyyy format.
            Montar(_Lst, "RemesaNumero", "Fecha|{0:dd/MM/yyyy}", "Vencimiento|{0:dd/MM/yyyy}", "BancoNombre", "Total|{0:N2}");
            return new ResultVO { Ok = true };
        }
    }

    #endregion
}
