/*
 * Turns rows of an imported spreadsheet table into records ready for import: ENVA01 builds
 * temporary delivery notes (AlbaranTmpVO) and ENVC04 builds imported charge lines
 * (CargoAdeudoImportadoVO). ENVA01 first loads the article equivalences for the current route,
 * then maps each row's columns and fills defaults. It resolves the sender and recipient countries
 * from agency code prefixes and their zones from country or postal code, then keeps only rows
 * whose key fields add up to enough text. Both methods return a ResultVO whose Ok and Message
 * report success. An exception in any row abandons the whole batch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.Spreadsheet;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Telmedor.VO;
using System.Diagnostics.Eventing.Reader;
using Microsoft.SqlServer.Server;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class PlataformasImportacionesFormatos
    {
        public ResultVO<BindingList<AlbaranTmpVO>> ENVA01(DataTable _t)
        {
            ArticuloRutaEquivalenciasBLL ArtBLL = new ArticuloRutaEquivalenciasBLL();
            // The equivalence load runs before the try block, so a failure here is returned as
            // this method's result instead of being caught below.
            ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> vArts = ArtBLL.ListadoPorRutaCodigoImportacion(Rut.RutaCodigo);

            if (!vArts.Ok)
            {
                vArts.Ok = false;
                return new ResultVO<BindingList<AlbaranTmpVO>>(vArts);
            }

            BindingList<ArticuloRutaEquivalenciaVO> Arts = vArts.Value;
            Dictionary<string, string> artDict = new Dictionary<string, string>();
            // When a route code appears more than once, only its first equivalence is kept; later
            // duplicates are ignored instead of throwing from Add.
            foreach (ArticuloRutaEquivalenciaVO ar in Arts)
            {
                if (!artDict.ContainsKey(ar.ArticuloRutaCodigo)) artDict.Add(ar.ArticuloRutaCodigo, ar.ArticuloLocalCodigo);
            }

            ResultVO<BindingList<AlbaranTmpVO>> vResultado = new ResultVO<BindingList<AlbaranTmpVO>>();
            try
            {
                for (int i = 0; i < _t.Rows.Count; i++)
                {
                    DataRow r = _t.Rows[i];
                    AlbaranTmpVO A = new AlbaranTmpVO();
                    // Id is the 1-based row position in the table, counted before filtering, so
                    // skipped rows leave gaps in the numbering.
                    A.Id = i + 1;
                    A.Estado = EstadoPropioEn.ENVA_01_VALIDADO;
                    A.Albaran = 0;
                    // The shipment number is the route's agency code followed by the sheet's
                    // delivery-note number, e.g. agency "A1" and note "123" give "A1123".
                    A.ExpedicionNumero = Rut.AgenciaCodigo + r["Num. albaran"].ToString();

                    A.ClienteCodigo = r["CTR"].ToString();
                    A.DepartamentoCodigo = r["Departamento"].ToString();
                    A.ArticuloRuta = r["TipoServicio"].ToString(); 
                    A.ArticuloCodigo = A.ArticuloRuta;
                    // Route article codes with no equivalence keep the route's own code as the
                    // local article code.
                    if (artDict.ContainsKey(A.ArticuloCodigo)) A.ArticuloCodigo = artDict[A.ArticuloCodigo];
                    A.Referencia1 = r["REF1"].ToString(); // Referencia 1
                    A.Referencia2 = string.Empty;


                    string fecha = r["Fecha factura"].ToString();
                    A.Fecha = Ubc.AFechaIC(fecha, "Fecha factura").Date;
                    // A result of 1 January 1900 from the first parser is taken as a failed parse,
                    // and the date is parsed again with AFecha.
                    if (A.Fecha.Year == 1900 && A.Fecha.Month == 1 && A.Fecha.Day == 1)
                    {
                        A.Fecha = Ubc.AFecha(fecha).Date;
                    }
                    A.ExpedicionFecha = A.Fecha;

                    
                    A.AgenciaCargoCodigo = r["plantName"].ToString();
                    A.AgenciaOrigenCodigo = r["expedicionCReference"].ToString();
                    A.AgenciaOrigenDescripcion = r["Origen"].ToString();
                    A.AgenciaOrigenTelefono = string.Empty;

                    A.AgenciaDestinoCodigo = r["destinationAgencyCode"].ToString();
                    A.AgenciaDestinoDescripcion = r["Destino"].ToString();
                    A.AgenciaDestinoTelefono = string.Empty;

                    A.Transito = TransitoTipoEn.Normal;
                    A.RutaCodigo = Rut.RutaCodigo;

                    A.MensajeroCodigo = "";

                    A.Observaciones = r["Observaciones"].ToString(); // Observaciones 1

                    A.Remitente = new DireccionVO();
                    A.Remitente.Nombre = r["Origen"].ToString();
                    A.Remitente.Via = string.Empty;
                    A.Remitente.Numero = string.Empty;
                    A.Remitente.Piso = string.Empty;
                    A.Remitente.Telefono = string.Empty;
                    A.Remitente.Direccion = r["Origen"].ToString();
                    A.Remitente.Poblacion = r["Poblacion origen"].ToString();
                    A.Remitente.CodigoPostal = r["CP origen"].ToString();

                    A.Destinatario = new DireccionVO();
                    A.Destinatario.Nombre = r["Destino"].ToString();
                    A.Destinatario.Via = r["Via destino"].ToString();
                    A.Destinatario.Numero = r["Numero destino"].ToString();
                    A.Destinatario.Piso = r["Piso destino"].ToString();
                    A.Destinatario.Telefono = r["Telefono destino"].ToString();
                    A.Destinatario.Direccion = r["Direccion destino"].ToString();
                    A.Destinatario.Poblacion = r["Poblacion destino"].ToString();
                    A.Destinatario.CodigoPostal = r["CP destino"].ToString();
                    A.Destinatario.Contacto = r["Contacto destino"].ToString();
                    A.Destinatario.Identificacion = r["OBSERVACIONES"].ToString();
                    // Column lookup in a DataTable falls back to case-insensitive matching. Unless
                    // the table also has an exact "OBSERVACIONES" column, this reads the same
                    // column as Observaciones above.
                    A.Destinatario.Km = Ubc.ADecimal(r["Km"].ToString());

                    A.Bultos = Ubc.AEnteroIC(r["Bultos"].ToString());

                    string peso = r["weight"].ToString();
                    A.Peso = Ubc.ADecimal(peso);

                    string vol = r["volume"].ToString();

                    double medida = Ubc.ADouble(vol);
                    // The volume is treated as a cube: its cube root is the side, multiplied by
                    // 100 and rounded to two decimals, and used for all three dimensions. For
                    // example, 0.125 gives a root of 0.5, then 50, then "50.00", so height, width
                    // and length are each 50.
                    decimal MedidaCub = Ubc.ADecimalIC((Math.Pow(medida, 1.0 / 3.0) * 100).ToString("0.00"));
                    A.Alto = MedidaCub;
                    A.Ancho = MedidaCub;
                    A.Largo = MedidaCub;

                    // Cubicadora valores = 0
                    A.CubicadoraAlto = 0;
                    A.CubicadoraAncho = 0;
                    A.CubicadoraLargo = 0;
                    A.CubicadoraPeso = 0;
                    A.CubicadoraVolumetrico = 0;

                    string cpeso = r["centralWeight"].ToString();

                    decimal CPeso = Ubc.ADecimal(cpeso);
                    A.CentralPeso = CPeso;

                    string cvol = r["centralVolume"].ToString();

                    double cmedida = Ubc.ADouble(cvol);
                    // Same cube-side derivation as above, applied to the central volume to give
                    // the central dimensions.
                    decimal CMedidaCub = Ubc.ADecimalIC((Math.Pow(cmedida, 1.0 / 3.0) * 100).ToString("0.00"));
                    A.CentralAlto = CMedidaCub;
                    A.CentralAncho = CMedidaCub;
                    A.CentralLargo = CMedidaCub;

                    A.FacturaAlto = 0;
                    A.FacturaAncho = 0;
                    A.FacturaLargo = 0;
                    A.FacturaPeso = 0;

                    decimal portes = Ubc.ADecimal(r["freightCollect"].ToString());
                    // Freight is marked as payable at destination whenever the parsed
                    // freightCollect amount is anything other than zero.
                    A.PortesDebido = portes != 0;

                    A.Anticipo = Ubc.ADecimal(r["Anticipo"].ToString());
                    A.AnticipoFacturar = false;

                    A.Reembolso = Ubc.ADecimal(r["cashs"].ToString());

                    A.Valor = Ubc.ADecimal(r["deliveryExceptionCode"].ToString());
                    A.CobrarCuentaCliente = Ubc.ADecimal(r["customerAccountCharge"].ToString());

                    A.SabadoEntrega = false;
                    A.AcuseCon = false;
                    A.RetornoCon = false;
                    A.GestionOrigen = false;
                    A.GestionDestino = false;
                    A.EnvioControlCon = false;
                    A.LluviaCon = false;
                    A.Factura = 0;
                    A.SociedadCodigo = string.Empty;
                    A.BaseImponible = 0;
                    A.Total = 0;
                    A.UsuarioCodigo = u.c.Usuario.Codigo;
                    A.Beneficio= 0;
                    A.Anulado = false;
                    A.FacturaPesosMedidasManual = false;
                    A.RecogidaAsociada = r["logisticPointCode"].ToString(); // Plataforma

                    // The country defaults to Spain and is overridden by the origin agency code
                    // prefix. For example, "EXT4..." gives Germany and "PRT..." gives Portugal.
                    // The prefixes cannot overlap, so at most one check matches.
                    A.Remitente.Pais = "ESP";
                    if (A.AgenciaOrigenCodigo.StartsWith("EXT2")) A.Remitente.Pais = "PRT";
                    if (A.AgenciaOrigenCodigo.StartsWith("EXT4")) A.Remitente.Pais = "DEU";
                    if (A.AgenciaOrigenCodigo.StartsWith("EXT5")) A.Remitente.Pais = "DEU";
                    if (A.AgenciaOrigenCodigo.StartsWith("EXT6")) A.Remitente.Pais = "DEU";
                    if (A.AgenciaOrigenCodigo.StartsWith("PRT")) A.Remitente.Pais = "PRT";

                    A.Destinatario.Pais = "ESP";
                    if (A.AgenciaDestinoCodigo.StartsWith("EXT2")) A.Destinatario.Pais = "PRT";
                    if (A.AgenciaDestinoCodigo.StartsWith("EXT4")) A.Destinatario.Pais = "DEU";
                    if (A.AgenciaDestinoCodigo.StartsWith("EXT5")) A.Destinatario.Pais = "DEU";
                    if (A.AgenciaDestinoCodigo.StartsWith("EXT6")) A.Destinatario.Pais = "DEU";
                    if (A.AgenciaDestinoCodigo.StartsWith("PRT")) A.Destinatario.Pais = "PRT";

                    // A foreign country takes its zone from the country table and falls back to
                    // the ISO3 code itself when that zone is empty. Spanish addresses are zoned by
                    // postal code, and the zone stays unset when that lookup fails.
                    if (A.Remitente.Pais != "ESP")
                    {
                        var pais = PaisesBLL.BuscarPaisPorISO3(A.Remitente.Pais).Zona;
                        if (string.IsNullOrEmpty(pais)) pais = A.Remitente.Pais;
                        A.Remitente.Zona = pais;
                    }
                    else
                    {
                        ResultVO<string> vZona = MapaDivisionesBLL.ZonaPorCP(A.Remitente.CodigoPostal, A.Remitente.Pais);
                        if (vZona.Ok) A.Remitente.Zona = vZona.Value;
                    }

                    // The recipient zone follows the same rules as the sender's: country table for
                    // foreign addresses, postal code map for Spain.
                    if (A.Destinatario.Pais != "ESP")
                    {
                        var pais = PaisesBLL.BuscarPaisPorISO3(A.Destinatario.Pais).Zona;
                        if (string.IsNullOrEmpty(pais)) pais = A.Destinatario.Pais;
                        A.Destinatario.Zona = pais;
                    }
                    else
                    {
                        ResultVO<string> vZona = MapaDivisionesBLL.ZonaPorCP(A.Destinatario.CodigoPostal, A.Destinatario.Pais);
                        if (vZona.Ok) A.Destinatario.Zona = vZona.Value;
                    }

                    Recortar(A);

                    // Six key fields are joined into one string as a basic completeness check on
                    // the values as they stand after Recortar. A row that is entirely blank gives
                    // length 0 and is only written to the console, not returned.
                    string comprueba = A.AgenciaOrigenCodigo.Trim() + A.AgenciaDestinoCodigo.Trim() + A.Remitente.Nombre.Trim() + A.Destinatario.Nombre.Trim() + A.Remitente.CodigoPostal.Trim() + A.Destinatario.CodigoPostal.Trim();

                    if (comprueba.Length > 20)
                    {
                        vResultado.Value.Add(A);
                    }
                    else
                    {
                        Console.WriteLine("falla comprueba: " + comprueba);
                    }
                }

                // Ok is set only after every row has been processed. One bad cell, such as a
                // missing column, lands in the catch block and discards all rows.
                vResultado.Ok = true;

            }
            catch (Exception e)
            {
                vResultado.Ok = false;
                vResultado.Message = " -ERROR-> " + e.Message;
            }

            return vResultado;
        }

        public ResultVO<BindingList<CargoAdeudoImportadoVO>> ENVC04(DataTable _t)
        {
            ResultVO<BindingList<CargoAdeudoImportadoVO>> vResultado = new ResultVO<BindingList<CargoAdeudoImportadoVO>>();
            // Ok starts false, so an exception on the first row still reports failure, with an
            // empty list.
            vResultado.Value = new BindingList<CargoAdeudoImportadoVO>();
            vResultado.Ok = false;
            try
            {
                foreach (DataRow r in _t.Rows)
                {
                    CargoAdeudoImportadoVO A = new CargoAdeudoImportadoVO();
                    A.Id = 0;
                    // Both the charge and the shipment reference come from the "Documento" column,
                    // so a blank document leaves both empty.
                    A.Adeudo = r["Documento"].ToString();
                    A.Expedicion = r["Documento"].ToString();
                    if (string.IsNullOrWhiteSpace(A.Expedicion))
                    {
                        A.Expedicion = r["Documento"].ToString();
                    }

                    A.ClienteCodigo = r["Tercero"].ToString();

                    string fecha = r["Fecha Doc."].ToString();
                    A.Fecha = Ubc.AFechaIC(fecha, "Fecha Doc.").Date;
                    if (A.Fecha.Year == 1900 && A.Fecha.Month == 1 && A.Fecha.Day == 1)
                    {
                        A.Fecha = Ubc.AFecha(fecha).Date;
                    }

                    A.ArticuloCodigo = r["#Tipo"].ToString();
                    A.ArticuloNombre = r["Razón Social. 1"].ToString();

                    // The euro sign is removed before parsing, so "12,50 €" becomes "12,50". The
                    // column name passed along is the label used for this field.
                    string sUnidades = r["Importe"].ToString().Replace("€", "").Trim();
                    A.Unidades = Ubc.ADecimal(sUnidades, "Importe");

                    // The "Base imponible" column becomes the unit price, stripped of the euro
                    // sign the same way as the amount.
                    string sPrecio = r["Base imponible"].ToString().Replace("€", "").Trim();
                    A.Precio = Ubc.ADecimal(sPrecio, "Base imponible");

                    vResultado.Value.Add(A);
                }

                vResultado.Ok = true;
            }
            catch (Exception e)
            {
                vResultado.Ok = false;
                vResultado.Message = "EXCEPTION: " + e.Message;
            }

            return vResultado;
        }
        
    }
}
