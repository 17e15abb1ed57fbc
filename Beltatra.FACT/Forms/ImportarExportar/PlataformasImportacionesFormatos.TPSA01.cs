/*
 * Turns the rows of imported DataTables into value objects for two import layouts. TPSA01 builds
 * pending delivery notes with sender and recipient data, and TPSC04 builds imported charge lines.
 * Both read cells by column header, convert text through the Ubc helpers and return a ResultVO.
 * Any exception becomes Ok = false with a prefixed message. TPSA01 needs Rut, Ubc and u to be set
 * on the instance before it is called, and it first loads the route's article equivalences.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class PlataformasImportacionesFormatos
    {
        #region TRANSPORTES LBS
        /// <summary>
        /// Builds one AlbaranTmpVO per data row, except rows whose key fields are all empty, and
        /// maps route article codes to local codes on the way.
        /// </summary>
        public ResultVO<BindingList<AlbaranTmpVO>> TPSA01(DataTable _t)
        {
            ArticuloRutaEquivalenciasBLL AEBll = new ArticuloRutaEquivalenciasBLL();
            ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> rAE = AEBll.ListadoPorRutaCodigoImportacion(Rut.RutaCodigo);
            // If the equivalence list can't be loaded, no row is read, and the failed result is
            // wrapped into the return type.
            if (!rAE.Ok)
            {
                rAE.Ok = false;
                return new ResultVO<BindingList<AlbaranTmpVO>>(rAE);
            }
            BindingList<ArticuloRutaEquivalenciaVO> aes = rAE.Value;
            Dictionary<string, string> DAE = new Dictionary<string, string>();
            // Only the first equivalence for each route code is kept; later duplicates are
            // skipped, so Add never throws on a repeated key.
            foreach(ArticuloRutaEquivalenciaVO AE in aes)
                if (!DAE.ContainsKey(AE.ArticuloRutaCodigo))
                    DAE.Add(AE.ArticuloRutaCodigo, AE.ArticuloLocalCodigo);

            ResultVO<BindingList<AlbaranTmpVO>> R = new ResultVO<BindingList<AlbaranTmpVO>>();
            try
            { 
                for (int i = 0; i < _t.Rows.Count; i++)
                {
                    DataRow fila = _t.Rows[i];
                    AlbaranTmpVO A = new AlbaranTmpVO();
                    // Id is the 1-based row position, counted before any row is skipped, so
                    // skipped rows leave gaps: if row 2 is dropped, the ids kept are 1, 3, and so
                    // on.
                    A.Id = i + 1;
                    A.Estado = EstadoPropioEn.PendienteDeRecoger;
                    A.Albaran = 0;
                    // The three columns are joined with no separator, e.g. "08" + "28" + "12345"
                    // gives "082812345".
                    A.ExpedicionNumero = fila["Centro de Gestión da de alta la expedición"].ToString() + fila["Centro de Gestión/CONTROL EXPEDICIÓN"].ToString() + fila["Secuencial"].ToString();
                    A.ClienteCodigo = fila["Cod Cliente"].ToString();
                    A.DepartamentoCodigo = fila["Centro de Gestión/CONTROL EXPEDICIÓN"].ToString();
                    A.ArticuloRuta = fila["Caract.especiales"].ToString();
                    // ArticuloRuta keeps the code as imported; ArticuloCodigo takes the local code
                    // only when the dictionary has one, otherwise it stays equal to the imported
                    // code.
                    A.ArticuloCodigo = A.ArticuloRuta;
                    if (DAE.ContainsKey(A.ArticuloCodigo))
                        A.ArticuloCodigo = DAE[A.ArticuloCodigo];
                    A.Referencia1 = fila["Ref 1"].ToString();
                    A.Referencia2 = string.Empty;
                    string cFecha = fila["Fecha Miniexpedicion"].ToString();
                    A.Fecha = Ubc.AFechaIC(cFecha, "Fecha Miniexpedicion").Date;
                    // When the first conversion yields 1 January 1900, the same text is converted
                    // again with AFecha and that result is used instead.
                    if (A.Fecha.Year == 1900 && A.Fecha.Month == 1 && A.Fecha.Day == 1)
                    {
                        A.Fecha = Ubc.AFecha(cFecha, "").Date;
                    }
                    A.ExpedicionFecha = A.Fecha;
                    A.Transito = TransitoTipoEn.Nacional;
                    A.RutaCodigo = Rut.RutaCodigo;
                    A.MensajeroCodigo = string.Empty;
                    A.Observaciones = fila["Caract.normales"].ToString();
                    A.Remitente = new DireccionVO();
                    A.Remitente.Nombre = fila["Nombre Emisor"].ToString();
                    A.Remitente.Via = string.Empty;
                    A.Remitente.Numero = string.Empty;
                    A.Remitente.Piso = string.Empty;
                    A.Remitente.Telefono = string.Empty;
                    A.Remitente.Direccion = fila["Dir Emisor"].ToString();
                    A.Remitente.Poblacion = fila["Poblacion Emisor"].ToString();
                    A.Remitente.CodigoPostal = fila["CPostal Emisor"].ToString();
                    A.Destinatario = new DireccionVO();
                    A.Destinatario.Nombre = fila["Nombre Destinatario"].ToString();
                    A.Destinatario.Via = fila["Via Publica Des"].ToString();
                    A.Destinatario.Numero = fila["Referencia Dir Destino"].ToString();
                    A.Destinatario.Piso = fila["Info Adic Dir Des"].ToString();
                    A.Destinatario.Telefono = fila["Telef Receptor"].ToString();
                    A.Destinatario.Direccion = fila["Domicilio Des"].ToString();
                    A.Destinatario.Poblacion = fila["Poblacion Des"].ToString();
                    A.Destinatario.CodigoPostal = fila["Cod Postal Des"].ToString();
                    A.Destinatario.Identificacion = fila["NIF del receptor"].ToString();
                    A.Bultos = Ubc.AEnteroIC(fila["Numero de bultos"].ToString(), "");
                    A.CubicadoraAlto = 0;
                    A.CubicadoraAncho = 0;
                    A.CubicadoraLargo = 0;
                    A.CubicadoraPeso = 0;
                    A.CubicadoraVolumetrico = 0;
                    string cPeso = fila["Kg Express"].ToString();
                    A.CentralPeso = Ubc.ADecimal(cPeso, "");
                    string cPeso1 = fila["Kg."].ToString();
                    decimal dPeso = Ubc.ADecimal(cPeso1, "");
                    // CentralPeso ends as the larger of the two weight columns, e.g. "Kg Express"
                    // 3.5 and "Kg." 5 give 5.
                    if (dPeso > A.CentralPeso)
                        A.CentralPeso = dPeso;
                    A.FacturaAlto = 0;
                    A.FacturaAncho = 0;
                    A.FacturaLargo = 0;
                    A.FacturaPeso = 0;
                    decimal Debido = Ubc.ADecimal(fila["Importe a pagar por el destinatario"].ToString(), "");
                    // Any non-zero amount, negative included, marks the shipment as carriage due.
                    A.PortesDebido = (Debido == 0 ? false : true);
                    A.Anticipo = Ubc.ADecimal(fila["Importe Anticipo"].ToString(), "");
                    A.AnticipoFacturar = false;
                    A.Reembolso = Ubc.ADecimal(fila["Importe Rembolso"].ToString(), "");
                    A.Valor = Ubc.ADecimal(fila["Valor Seguro"].ToString(), "");
                    A.CobrarCuentaCliente = Ubc.ADecimal(fila["Cargar Cuenta Cliente"].ToString(), "");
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
                    A.Beneficio = 0;
                    A.Anulado = false;
                    A.AgenciaCargoCodigo = fila["Centro de Gestión da de alta la expedición"].ToString();
                    A.AgenciaOrigenCodigo = fila["Centro de Gestión/CONTROL EXPEDICIÓN"].ToString();
                    A.AgenciaOrigenDescripcion = fila["Nombre Emisor"].ToString();
                    A.AgenciaOrigenTelefono = string.Empty;
                    A.AgenciaDestinoCodigo = fila["Centro de Asignación"].ToString();
                    A.AgenciaDestinoDescripcion = fila["Nombre Destinatario"].ToString();
                    A.AgenciaDestinoTelefono = string.Empty;
                    A.FacturaPesosMedidasManual = false;
                    string cPais = "";
                    string cKmsSplit = "";
                    decimal nKms = 0;
                    cPais = fila["ID Pais"].ToString();
                    cKmsSplit = fila["Nivel segm"].ToString();
                    // The rate is rounded up to a whole number and then doubled, e.g. 12.3 becomes
                    // 13 and then 26; the 2-decimal rounding leaves such a result unchanged.
                    decimal nKms1 = Math.Ceiling(Ubc.ADecimal(fila["Tasa Baremo"].ToString(), ""));
                    nKms = Math.Round(nKms1 * 2, 2, MidpointRounding.AwayFromZero);
                    // An empty country cell falls back to "ESP" before the lookup.
                    if (string.IsNullOrEmpty(cPais))
                        cPais = "ESP";
                    cPais = PaisesBLL.BuscarIso3PorIso2(cPais);
                    // Transito starts as Nacional. It becomes Provincial when the charging agency
                    // equals the origin agency, and Autonomico when it equals the destination
                    // agency; when both match, the second test wins and the result is Autonomico.
                    if (A.AgenciaCargoCodigo == A.AgenciaOrigenCodigo)
                        A.Transito = TransitoTipoEn.Provincial;
                    if (A.AgenciaCargoCodigo == A.AgenciaDestinoCodigo)
                        A.Transito = TransitoTipoEn.Autonomico;
                    string cZona = "";
                    cZona = PaisesBLL.BuscarPaisPorISO3(cPais).Zona;
                    // With no zone for the country, the country code itself is used as the zone.
                    if (cZona == "")
                        cZona = cPais;
                    // Only for Provincial transit do the country, zone and km go to the recipient
                    // while the sender is set to "ESP"; otherwise the sender takes them and the
                    // recipient is "ESP". In each case only the side that took the looked-up
                    // country is flagged Internacional.
                    if (A.Transito == TransitoTipoEn.Provincial)
                    {
                        A.Destinatario.Zona = cZona;
                        A.Destinatario.Pais = cPais;
                        A.Destinatario.Km = nKms;
                        A.Remitente.Pais = "ESP";
                        if (cPais != "ESP")
                            A.Destinatario.Internacional = true;
                    }
                    else
                    {
                        A.Remitente.Zona = cZona;
                        A.Remitente.Pais = cPais;
                        A.Remitente.Km = nKms;
                        A.Destinatario.Pais = "ESP";
                        if (cPais != "ESP")
                            A.Remitente.Internacional = true;
                    }
                    // For Spanish addresses, the province is the first two characters of the
                    // postcode, e.g. "28001" gives "28"; a postcode shorter than two characters
                    // leaves Provincia unset.
                    if (A.Destinatario.Pais == "ESP" && A.Destinatario.CodigoPostal.Length > 1)
                        A.Destinatario.Provincia = A.Destinatario.CodigoPostal.Substring(0, 2);
                    if (A.Remitente.Pais == "ESP" && A.Remitente.CodigoPostal.Length > 1)
                        A.Remitente.Provincia = A.Remitente.CodigoPostal.Substring(0, 2);
                    Recortar(A);
                    // A row is dropped only when all nine of these fields are null or empty; one
                    // non-empty field is enough to keep it.
                    if (string.IsNullOrEmpty(A.ArticuloCodigo) && string.IsNullOrEmpty(A.AgenciaOrigenCodigo) && string.IsNullOrEmpty(A.Remitente.Nombre) && string.IsNullOrEmpty(A.Remitente.DireccionCompleta) && string.IsNullOrEmpty(A.Remitente.CodigoPostal) && string.IsNullOrEmpty(A.AgenciaDestinoCodigo) && string.IsNullOrEmpty(A.Destinatario.Nombre) && string.IsNullOrEmpty(A.Destinatario.DireccionCompleta) && string.IsNullOrEmpty(A.Destinatario.CodigoPostal))
                        continue;
                    R.Value.Add(A);
                }
                // Ok is set only after the last row is processed.
                R.Ok = true;
            }
            catch(Exception e)
            {
                // Any exception stops the loop, e.g. a column name missing from the table, which
                // makes the DataRow indexer throw. Rows already added stay in R.Value, but Ok is
                // false.
                R.Ok = false;
                R.Message = "RecorrerFila: " + e.Message;
            }
            return R;
        }
        #endregion

        #region TRANSPORTES CERTIFICADOS
        /// <summary>
        /// Builds one CargoAdeudoImportadoVO per row with no filtering; every Id is 0.
        /// </summary>
        public ResultVO<BindingList<CargoAdeudoImportadoVO>> TPSC04(DataTable _t)
        {
            ResultVO<BindingList<CargoAdeudoImportadoVO>> R = new ResultVO<BindingList<CargoAdeudoImportadoVO>>();
            // The list exists and Ok is false from the start, so a failure partway still returns
            // the rows read so far with Ok false.
            R.Value = new BindingList<CargoAdeudoImportadoVO>();
            R.Ok = false;
            try
            {
                foreach (DataRow fila in _t.Rows)
                {
                    CargoAdeudoImportadoVO A = new CargoAdeudoImportadoVO();
                    A.Id = 0;
                    A.Adeudo = fila["Identificador de Deudor"].ToString();
                    A.Expedicion = fila["Nº Cliente"].ToString();
                    // When "Nº Cliente" is blank or whitespace, the expedition is taken from
                    // "Número del cliente". That column is read only in this case, so its absence
                    // throws only for such rows.
                    if (string.IsNullOrWhiteSpace(A.Expedicion))
                    {
                        A.Expedicion = fila["Número del cliente"].ToString();
                    }
                    A.ClienteCodigo = fila["Código del cliente"].ToString();
                    string cFecha = fila["Fecha Miniexpedicion"].ToString();
                    // The same 1 January 1900 retry as in TPSA01 applies here.
                    A.Fecha = Ubc.AFechaIC(cFecha, "Fecha Miniexpedicion").Date;
                    if (A.Fecha.Year == 1900 && A.Fecha.Month == 1 && A.Fecha.Day == 1)
                    {
                        A.Fecha = Ubc.AFecha(cFecha, "").Date;
                    }
                    A.ArticuloCodigo = fila["Código de tipo de servicio"].ToString();
                    A.ArticuloNombre = fila["Tipo de servicio"].ToString();
                    // The text "html" is removed and the rest trimmed before conversion, e.g. "3
                    // html" becomes "3"; the column name is passed to ADecimal along with the
                    // text.
                    string cs = fila["Unidades Facturadas"].ToString().Replace("html", "").Trim();
                    A.Unidades = Ubc.ADecimal(cs, "Unidades Facturadas");
                    // Modificación para que no falle la conversión de un precio que viene con el texto "html".
                    string p = fila["Precio"].ToString().Replace("html", "").Trim();
                    A.Precio = Ubc.ADecimal(p, "Precio");

                    R.Value.Add(A);
                }
                R.Ok = true;
            }
            catch (Exception e)
            {
                R.Ok = false;
                // The "-CA" prefix tells this method's failures apart from the "RecorrerFila"
                // messages of TPSA01.
                R.Message = "RecorrerFila-CA: " + e.Message;
            }
            return R;
        }
        #endregion
    }
}
