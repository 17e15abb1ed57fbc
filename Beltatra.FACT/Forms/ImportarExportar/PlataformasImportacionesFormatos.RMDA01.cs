/*
 * Turns the rows of an imported DataTable into temporary delivery-note records (AlbaranTmpVO) for
 * the route in Rut, returning them in a ResultVO. The route's article equivalences are loaded
 * first and put in a dictionary that maps each route article code to a local code. Rows are then
 * read in order: rows of type "00" and rows whose DelegacionDestino is not the route's agency are
 * skipped, and each remaining row is mapped field by field. Local article code "R" reverses the
 * shipment's direction, and "F" clears the origin agency.
 */
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class PlataformasImportacionesFormatos
    {
        public ResultVO<BindingList<AlbaranTmpVO>> RMDA01(System.Data.DataTable _t)
        {
            ArticuloRutaEquivalenciasBLL oBLLArticuloRutaEquivalenciaImportacion = new ArticuloRutaEquivalenciasBLL();

            // If this lookup fails, the method returns a failed result built from it before any
            // row is read.
            ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> oResul = oBLLArticuloRutaEquivalenciaImportacion.ListadoPorRutaCodigoImportacion(Rut.RutaCodigo);

            if (!oResul.Ok)
            {
                oResul.Ok = false;
                return new ResultVO<BindingList<AlbaranTmpVO>>(oResul);
            }

            BindingList<ArticuloRutaEquivalenciaVO> lst = oResul.Value;

            Dictionary<string, string> Equivalencias = new Dictionary<string, string>();

            // A route code that appears more than once keeps the local code of its first entry,
            // because later duplicates are skipped instead of overwriting it.
            foreach (ArticuloRutaEquivalenciaVO vo in lst)
                if (!Equivalencias.ContainsKey(vo.ArticuloRutaCodigo))
                    Equivalencias.Add(vo.ArticuloRutaCodigo, vo.ArticuloLocalCodigo);

            ResultVO<BindingList<AlbaranTmpVO>> Resul = new ResultVO<BindingList<AlbaranTmpVO>>();

            try
            {

                for (int i = 0; i < _t.Rows.Count; i++)
                {
                    DataRow r = _t.Rows[i];

                    string TipoReg = r["TipoReg"].ToString();

                    // Rows of type "00" are skipped without producing a record.
                    if (TipoReg == "00")
                        continue;

                    string DelegacionDestino = r["DelegacionDestino"].ToString();

                    // The comparison is an exact string match, so "01" and "1" count as different
                    // agencies and that row is skipped.
                    if (DelegacionDestino != Rut.AgenciaCodigo)
                        continue;

                    AlbaranTmpVO vo = new AlbaranTmpVO();
                    // Id is the 1-based row position and counts skipped rows too, so if row 0 is a
                    // "00" row, the first record gets Id 2 and Ids can have gaps.
                    vo.Id = i + 1;
                    vo.Estado = EstadoPropioEn.Grabado;
                    vo.Albaran = 0;

                    vo.ExpedicionNumero = r["CarrierTrackingId"].ToString();
                    // Apostrophes and hyphens are stripped, so "'123-45" becomes "12345".
                    vo.ExpedicionNumero = vo.ExpedicionNumero.Replace("'", "").Replace("-", "");
                    // The first three characters of the client code are dropped. A value shorter
                    // than three characters throws, and the catch below turns the whole import
                    // into a failed result.
                    vo.ClienteCodigo = r["CodigoCliente"].ToString().Substring(3);
                    vo.DepartamentoCodigo = string.Empty;
                    vo.ArticuloRuta = r["ProductType"].ToString();
                    vo.ArticuloCodigo = vo.ArticuloRuta;

                    // The dictionary lookup is case-sensitive. A code with no equivalence is kept
                    // as it was read, and ArticuloRuta always keeps the original route code.
                    if (Equivalencias.ContainsKey(vo.ArticuloCodigo))
                        vo.ArticuloCodigo = Equivalencias[vo.ArticuloCodigo];

                    vo.Referencia1 = r["CustomerReference"].ToString();
                    vo.Referencia2 = string.Empty;

                    string FechaSalida = r["DateOfDispatch"].ToString();

                    vo.Fecha = Ubc.AFechaIC(FechaSalida, "dd/MM/yyyy").Date;

                    // A result of 1 January 1900 is treated as a failed dd/MM/yyyy parse, and the
                    // date is parsed again with AFecha.
                    if (vo.Fecha.Year == 1900 && vo.Fecha.Month == 1 && vo.Fecha.Day == 1)
                    {
                        vo.Fecha = Ubc.AFecha(FechaSalida).Date;
                    }

                    vo.ExpedicionFecha = vo.Fecha;
                    vo.Transito = TransitoTipoEn.NOAS;
                    vo.RutaCodigo = Rut.RutaCodigo;
                    vo.MensajeroCodigo = string.Empty;
                    vo.Observaciones = r["HandlingInstructions"].ToString();

                    string Observaciones = r["SpecialOperations"].ToString();

                    // When both fields have text they are joined with one space, so "Fragile" and
                    // "Sat" give "Fragile Sat". An empty HandlingInstructions gives a leading
                    // space.
                    if (!string.IsNullOrEmpty(Observaciones))
                        vo.Observaciones = vo.Observaciones + " " + Observaciones;

                    vo.Remitente = new DireccionVO();
                    vo.Remitente.Nombre = r["SenderName"].ToString();
                    vo.Remitente.Via = string.Empty;
                    vo.Remitente.Numero = string.Empty;
                    vo.Remitente.Piso = string.Empty;
                    vo.Remitente.Telefono = string.Empty;
                    vo.Remitente.Direccion = string.Empty;
                    vo.Remitente.Poblacion = string.Empty;
                    vo.Remitente.CodigoPostal = r["SenderPostcode"].ToString();

                    vo.Destinatario = new DireccionVO();
                    vo.Destinatario.Nombre = r["ReceiverName"].ToString();
                    vo.Destinatario.Via = string.Empty;
                    vo.Destinatario.Numero = string.Empty;
                    vo.Destinatario.Piso = string.Empty;
                    vo.Destinatario.Telefono = string.Empty;
                    vo.Destinatario.Direccion = r["Address1"].ToString();
                    vo.Destinatario.Poblacion = r["Town"].ToString();
                    vo.Destinatario.CodigoPostal = r["Postcode"].ToString();
                    vo.Destinatario.Identificacion = string.Empty;

                    // Only the package count, CentralPeso and the cash-on-delivery amount are read
                    // from the row. The other measures and amounts start at zero.
                    vo.Bultos = Ubc.AEnteroIC(r["numbpackages"].ToString()); ;
                    vo.Peso = 0;
                    vo.Alto = 0;
                    vo.Ancho = 0;
                    vo.Largo = 0;
                    vo.CubicadoraAlto = 0;
                    vo.CubicadoraAncho = 0;
                    vo.CubicadoraLargo = 0;
                    vo.CubicadoraPeso = 0;
                    vo.CubicadoraVolumetrico = 0;
                    vo.CentralPeso = Ubc.ADecimal(r["OBarciaWeight"].ToString());
                    vo.CentralAlto = 0;
                    vo.CentralAncho = 0;
                    vo.CentralLargo = 0;
                    vo.FacturaAlto = 0;
                    vo.FacturaAncho = 0;
                    vo.FacturaLargo = 0;
                    vo.FacturaPeso = 0;

                    string PortesDebido = r["ShippingType"].ToString();

                    // Only an exact "D" marks freight as payable at destination. Any other value,
                    // including "d" or an empty string, gives false.
                    vo.PortesDebido = PortesDebido == "D" ? true : false;
                    vo.Anticipo = 0;
                    vo.AnticipoFacturar = false;

                    vo.Reembolso = Ubc.ADecimal(r["cashondelivery"].ToString());
                    vo.Valor = 0;
                    vo.CobrarCuentaCliente = 0;
                    vo.SabadoEntrega = false;
                    vo.AcuseCon = false;
                    vo.RetornoCon = false;
                    vo.GestionOrigen = false;
                    vo.GestionDestino = false;
                    vo.EnvioControlCon = false;
                    vo.LluviaCon = false;
                    vo.Factura = 0;
                    vo.SociedadCodigo = string.Empty;
                    vo.BaseImponible = 0;
                    vo.Total = 0;

                    vo.UsuarioCodigo = u.c.Usuario.Codigo;

                    vo.Beneficio = 0;

                    vo.Anulado = false;
                    // Rows for other agencies were skipped above, so this value always equals
                    // Rut.AgenciaCodigo.
                    vo.AgenciaCargoCodigo = r["DelegacionDestino"].ToString();
                    vo.AgenciaOrigenCodigo = Rut.AgenciaCodigo;
                    vo.AgenciaOrigenDescripcion = string.Empty;
                    vo.AgenciaOrigenTelefono = string.Empty;
                    vo.AgenciaDestinoCodigo = r["FinalDelegation"].ToString();
                    vo.AgenciaDestinoDescripcion = string.Empty;
                    vo.AgenciaDestinoTelefono = string.Empty;
                    vo.FacturaPesosMedidasManual = false;
                    vo.RecogidaAsociada = string.Empty;

                    // PREA is the default, and it is replaced below when the local article code is
                    // "R" or "F".
                    vo.Transito = TransitoTipoEn.PREA;

                    // Both checks use the local code after the equivalence mapping, not the raw
                    // ProductType.
                    if (vo.ArticuloCodigo == "R")
                    {
                        vo.Transito = TransitoTipoEn.READ;

                        // FinalDelegation becomes the origin and the route's agency becomes the
                        // destination, and the sender and receiver addresses are swapped so they
                        // match the reversed direction.
                        vo.AgenciaOrigenCodigo = vo.AgenciaDestinoCodigo;
                        vo.AgenciaDestinoCodigo = Rut.AgenciaCodigo;

                        DireccionVO tmp = vo.Remitente;
                        vo.Remitente = vo.Destinatario;
                        vo.Destinatario = tmp;
                    }

                    if (vo.ArticuloCodigo == "F")
                    {
                        vo.Transito = TransitoTipoEn.FTO;
                        // For "F" only the origin agency is cleared. The destination still holds
                        // FinalDelegation.
                        vo.AgenciaOrigenCodigo = string.Empty;
                    }

                    // Recortar is applied to each record before it is added.
                    Recortar(vo);

                    Resul.Value.Add(vo);

                }

                Resul.Ok = true;

            }
            catch (Exception ex)
            {
                // Any exception stops the loop. Records added before it stay in Value, but Ok is
                // false and the exception text is added to the message.
                Resul.Ok = false;
                Resul.Message = "Error al la importación: " + ex.Message;
            }
            return Resul;
        }


    }

}
