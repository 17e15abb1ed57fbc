/*
 * Turns the rows of an imported DataTable into pending temporary delivery-note records
 * (AlbaranTmpVO) for the route held in Rut. First it loads three route lookups: article code
 * equivalences, web-service client mappings and the route's active agencies. If any of these loads
 * fails, its error comes back without reading a row. Each row is then mapped column by column into
 * one record, using the lookups, and each record passes through Recortar. An exception on any row
 * ends the import and reports that row's index, and the records added before it stay in the
 * result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net.Mail;
using System.Windows.Forms;

using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class PlataformasImportacionesFormatos
    {
        #region GLSA01

        /// <summary>
        /// Returns Ok only when every row converts; on failure Message names the zero-based row and
        /// Value keeps the records built before it.
        /// </summary>
        public ResultVO<BindingList<AlbaranTmpVO>> GLSA01(DataTable _t)
        {
            ResultVO<BindingList<AlbaranTmpVO>> R = new ResultVO<BindingList<AlbaranTmpVO>>();

            ArticuloRutaEquivalenciasBLL Bll1 = new ArticuloRutaEquivalenciasBLL();
            ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> Res1 = Bll1.ListadoPorRutaCodigoImportacion(Rut.RutaCodigo);
            if (!Res1.Ok)
            {
                // The failed lookup result is wrapped into the return type so its error reaches
                // the caller unchanged.
                Res1.Ok = false;
                return new ResultVO<BindingList<AlbaranTmpVO>>(Res1);
            }
            BindingList<ArticuloRutaEquivalenciaVO> AREs = Res1.Value;
            Dictionary<string, string> DICCAre = new Dictionary<string, string>();
            // Maps route article codes to local ones; with duplicate route codes the first one
            // read wins.
            foreach (ArticuloRutaEquivalenciaVO VO in AREs)
                if (!DICCAre.ContainsKey(VO.ArticuloRutaCodigo))
                    DICCAre.Add(VO.ArticuloRutaCodigo, VO.ArticuloLocalCodigo);

            WebServiceRutaCliDepesBLL Bll2 = new WebServiceRutaCliDepesBLL();
            ResultVO<BindingList<WebServiceRutaCliDepVO>> Res2 = Bll2.ListadoPorRutaCodigo(Rut.RutaCodigo);
            if (!Res2.Ok)
                return new ResultVO<BindingList<AlbaranTmpVO>>(Res2);
            BindingList<WebServiceRutaCliDepVO> WSs = Res2.Value;

            AgenciaRutasBLL Bll3 = new AgenciaRutasBLL();
            ResultVO<BindingList<CodDescVO>> Res3 = Bll3.ListadoReducidoActivosPorRuta(Rut.RutaCodigo);
            if (!Res3.Ok)
                return new ResultVO<BindingList<AlbaranTmpVO>>(Res3);
            // Agency code to description for the route's active agencies, used further down to
            // fill the origin and destination descriptions; duplicates keep the first entry.
            Dictionary<string, string> DICCAgenciasRutas = new Dictionary<string, string>();
            foreach (CodDescVO VO in Res3.Value)
                if (!DICCAgenciasRutas.ContainsKey(VO.Codigo))
                    DICCAgenciasRutas.Add(VO.Codigo, VO.Descripcion);

            // Declared outside the try so the catch can report which row failed.
            int i = 0;

            try
            {
                for (i = 0; i < _t.Rows.Count; i++)
                {
                    DataRow row = _t.Rows[i];
                    AlbaranTmpVO VO = new AlbaranTmpVO();
                    // Ids start at 1, so the first row gets Id 1.
                    VO.Id = (i + 1);

                    VO.Estado = EstadoPropioEn.Pendiente;
                    // The route article key joins two columns: PRODUCTO "A" and CODIGO "7" give
                    // "A_7". It becomes the local code only when the equivalence dictionary has
                    // that key, otherwise the joined key is kept.
                    VO.ArticuloRuta = row["PRODUCTO"].ToString() + "_" + row["CODIGO"].ToString();
                    VO.ArticuloCodigo = VO.ArticuloRuta;
                    if (DICCAre.ContainsKey(VO.ArticuloCodigo))
                        VO.ArticuloCodigo = DICCAre[VO.ArticuloCodigo];
                    VO.Albaran = 0;
                    VO.ExpedicionNumero = row["IDVUELO"].ToString();
                    // The payer code goes through ClienteRevertir, together with the route's
                    // agency and the web-service mappings loaded above.
                    VO.ClienteCodigo = ClienteRevertir(row["PAGADOR"].ToString(), Rut.AgenciaCodigo, WSs);
                    VO.DepartamentoCodigo = row["CODCLIENTE"].ToString();
                    // When CODCLIENTE is empty the payer name stands in as the department code.
                    if (string.IsNullOrEmpty(VO.DepartamentoCodigo))
                        VO.DepartamentoCodigo = row["NOMBREPAGADOR"].ToString();
                    VO.Referencia1 = row["COMENTARIOS"].ToString();
                    VO.Referencia2 = row["PREALERTA"].ToString();
                    string FeHoSa = row["FECHAHORAREGISTRO"].ToString();
                    // en-GB parsing reads the day before the month; an unparsable value throws and
                    // ends the import through the catch.
                    System.Globalization.CultureInfo CI = new System.Globalization.CultureInfo("en-GB");
                    VO.Fecha = (DateTime.Parse(FeHoSa, CI)).Date;
                    // A parsed date of 1 January 1900 is not used as is; the original text is
                    // converted again with Ubc.AFechaIC.
                    if ((VO.Fecha.Year == 1900) && (VO.Fecha.Month == 1) && (VO.Fecha.Day == 1))
                    {
                        VO.Fecha = Ubc.AFechaIC(FeHoSa).Date;
                    }
                    VO.Transito = TransitoTipoEn.A;
                    VO.RutaCodigo = Rut.RutaCodigo;
                    VO.MensajeroCodigo = String.Empty;
                    VO.Observaciones = row["OBSERVACIONES"].ToString();

                    VO.Remitente = new DireccionVO();
                    VO.Remitente.Nombre = row["CLIENTEORIGEN"].ToString();
                    VO.Remitente.Telefono = row["TELORIGEN"].ToString();
                    VO.Remitente.Direccion = row["DIRCLIENTEORIGEN"].ToString();
                    VO.Remitente.Poblacion = row["LOCALIDADORIGEN"].ToString();
                    VO.Remitente.CodigoPostal = row["CPORIGEN"].ToString();
                    // The sender's country and zone are fixed values, while the recipient's come
                    // from its phone number.
                    VO.Remitente.Pais = "ESP";
                    VO.Remitente.Zona = "ES";

                    VO.Destinatario = new DireccionVO();
                    VO.Destinatario.Nombre = row["CLIENTEDESTINO"].ToString();
                    VO.Destinatario.Telefono = row["TELDESTINO"].ToString();
                    VO.Destinatario.Direccion = row["DIRCLIENTEDESTINO"].ToString();
                    VO.Destinatario.Poblacion = row["LOCALIDADDESTINO"].ToString();
                    VO.Destinatario.CodigoPostal = row["CPDESTINO"].ToString();
                    // Removes plus signs, every "00" pair and spaces before the country lookup:
                    // "+34 612 345 678" becomes "34612345678".
                    string TELD = row["TELDESTINO"].ToString().Replace("+", "").Replace("00", "").Replace(" ", "");
                    VO.Destinatario.Pais = PaisesBLL.BuscarIso3PorTEL(TELD);
                    PaisVO RutDePais = PaisesBLL.BuscarPaisPorISO3(VO.Destinatario.Pais);
                    // The recipient's zone comes from the country record found for the ISO3 code.
                    VO.Destinatario.Zona = RutDePais.Zona;
                    // A null EMAIL value becomes an empty string.
                    VO.Destinatario.Email = row.Get<string>("EMAIL") ?? "";
                    VO.Destinatario.Movil = row["TELDESTINO"].ToString();

                    VO.Bultos = Ubc.AEntero(row["UNIDADES"].ToString());
                    VO.Alto = 0;
                    VO.Ancho = 0;
                    VO.Largo = 0;
                    VO.Peso = Ubc.ADecimal(row["PESO"].ToString());
                    VO.PesoVolumetrico = 0;
                    VO.CubicadoraAlto = 0;
                    VO.CubicadoraAncho = 0;
                    VO.CubicadoraLargo = 0;
                    VO.CubicadoraPeso = 0;
                    VO.CubicadoraVolumetrico = 0;

                    // Sacamos cubica
                    String M3S = row["M3"].ToString();
                    double M3D = Ubc.ADouble(M3S);
                    // Treats M3 as the volume of a cube and sets each central side to its cube
                    // root times 100: M3 0.008 gives a root of 0.2, so 20.0000 for height, width
                    // and length.
                    decimal Nbr = Ubc.ADecimalIC((Math.Pow(M3D, (1d / 3d)) * 100d).ToString("0.0000"));
                    VO.CentralAlto = Nbr;
                    VO.CentralAncho = Nbr;
                    VO.CentralLargo = Nbr;
                    VO.CentralPeso = Ubc.ADecimal(row["CORRECCION"].ToString());

                    VO.FacturaAlto = 0;
                    VO.FacturaAncho = 0;
                    VO.FacturaLargo = 0;
                    VO.FacturaPeso = 0;

                    decimal Xptes = Ubc.ADecimal(row["PORTES_DEBIDOS"].ToString());
                    // Only a positive amount marks carriage as due; 12.5 appends " - IMPORTE
                    // PORTES DEBIDOS : 12.5" to the observations.
                    if (Xptes > 0)
                    {
                        VO.PortesDebido = true;
                        VO.Observaciones += " - IMPORTE PORTES DEBIDOS : " + Xptes.ToString();
                    }

                    VO.AnticipoFacturar = false;
                    VO.Reembolso = Ubc.ADecimal(row["REEMBOLSO"].ToString());
                    VO.SabadoEntrega = false;

                    VO.AcuseCon = false;
                    VO.RetornoCon = false;
                    VO.GestionOrigen = false;
                    VO.GestionDestino = false;
                    VO.EnvioControlCon = false;
                    VO.LluviaCon = false;
                    VO.Factura = 0;
                    VO.SociedadCodigo = String.Empty;
                    VO.BaseImponible = 0;
                    VO.Total = 0;
                    VO.UsuarioCodigo = Beltatra.FACT.u.c.Usuario.Codigo;
                    VO.Beneficio = 0;
                    VO.Anulado = false;

                    // The charged agency is always the origin agency.
                    VO.AgenciaCargoCodigo = row["AGENCIA_ORIGEN"].ToString();
                    VO.AgenciaOrigenCodigo = row["AGENCIA_ORIGEN"].ToString();
                    VO.AgenciaDestinoCodigo = row["AGENCIA_DESTINO"].ToString();

                    // Codes that are not among the route's active agencies leave their description
                    // unset.
                    if (DICCAgenciasRutas.ContainsKey(VO.AgenciaOrigenCodigo))
                        VO.AgenciaOrigenDescripcion = DICCAgenciasRutas[VO.AgenciaOrigenCodigo];

                    if (DICCAgenciasRutas.ContainsKey(VO.AgenciaDestinoCodigo))
                        VO.AgenciaDestinoDescripcion = DICCAgenciasRutas[VO.AgenciaDestinoCodigo];

                    VO.FacturaPesosMedidasManual = false;

                    string FexIda = row["FECHAHORAEXPEDICION"].ToString();
                    VO.ExpedicionFecha = (DateTime.Parse(FexIda, CI)).Date;
                    if ((VO.ExpedicionFecha.Year == 1900) && (VO.ExpedicionFecha.Month == 1) && (VO.ExpedicionFecha.Day == 1))
                    {
                        // The expedition date uses the same 1900 check, but its fallback calls
                        // Ubc.AFecha rather than AFechaIC.
                        VO.ExpedicionFecha = Ubc.AFecha(FexIda).Date;
                    }

                    // NOMBREPAGADOR may already have filled the department code; here it is also
                    // appended as the payment contact when it is not blank.
                    string Obs2 = row["NOMBREPAGADOR"].ToString();
                    if (!String.IsNullOrWhiteSpace(Obs2))
                        VO.Observaciones += " - Contacto Pago : " + Obs2;

                    decimal Valor = Ubc.ADecimal(row["VALOR"].ToString());
                    // Zero or negative values leave Valor at whatever the new record holds by
                    // default.
                    if (Valor > 0)
                    {
                        VO.Valor = Valor;
                    }
                    // Only the exact text "24H" turns on SabadoEntrega, overriding the false set
                    // earlier.
                    if (row["SERVICIO"].ToString() == "24H") VO.SabadoEntrega = true;

                    // Every record goes through Recortar before it is added to the result list.
                    Recortar(VO);

                    R.Value.Add(VO);
                }

                // Set only after the loop ends, so one bad row leaves Ok false.
                R.Ok = true;
            }
            catch (Exception ex)
            {
                R.Ok = false;
                // i is zero-based, so the record that would have had Id 5 is reported as row 4.
                R.Message = String.Format("ERROR en el registro {0}: {1}", i, ex.Message);
            }

            return R;
        }

        #endregion
    }
}
