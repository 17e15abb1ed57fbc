/*
 * Turns each row of a GLS import table into an AlbaranTmpVO delivery-note record and returns them
 * in a ResultVO. Before reading any row it loads two lists for the route Rut.RutaCodigo: the
 * article equivalences, kept in a dictionary, and the client/department list passed to
 * ClienteRevertir. If either load fails, the method ends with Ok false. Each row then becomes one
 * record: text columns are copied, numbers go through Ubc, dates are parsed with Spanish culture,
 * and extra facts are appended to Observaciones. Recortar runs on each record before it is added,
 * and an exception in the loop sets Ok false with a message.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;

namespace Beltatra.FACT.Forms.ImportarExportar
{
	public partial class PlataformasImportacionesFormatos
	{ 
        public Beltatra.Commons.VO.ResultVO<System.ComponentModel.BindingList<Beltatra.FACT.VO.AlbaranTmpVO>> GLSA02(DataTable _t)
        {
            Beltatra.Commons.VO.ResultVO<System.ComponentModel.BindingList<Beltatra.FACT.VO.AlbaranTmpVO>> vrAT = new Beltatra.Commons.VO.ResultVO<System.ComponentModel.BindingList<Beltatra.FACT.VO.AlbaranTmpVO>>();

            //construyo diccionario de sustituciones de items
            Beltatra.FACT.BLL.ArticuloRutaEquivalenciasBLL bArutEquivs = new Beltatra.FACT.BLL.ArticuloRutaEquivalenciasBLL();
            Beltatra.Commons.VO.ResultVO<System.ComponentModel.BindingList<Beltatra.FACT.VO.ArticuloRutaEquivalenciaVO>> vrArutsEquivs = bArutEquivs.ListadoPorRutaCodigoImportacion(Rut.RutaCodigo);
            // A failed equivalence load stops the import. The result is built from vrArutsEquivs,
            // so the caller receives that result's state rather than an empty import.
            if (!vrArutsEquivs.Ok)
            {
                vrArutsEquivs.Ok = false;
                return new Beltatra.Commons.VO.ResultVO<System.ComponentModel.BindingList<Beltatra.FACT.VO.AlbaranTmpVO>>(vrArutsEquivs);
            }
            System.ComponentModel.BindingList<Beltatra.FACT.VO.ArticuloRutaEquivalenciaVO> ArutsEquivs = vrArutsEquivs.Value;

            // Keys are the route's article text and values are the local article code. Articles
            // with no entry keep their route text as the code.
            System.Collections.Generic.Dictionary<string, string> diArutsEquivs = new Dictionary<string, string>();

            // When the same route code appears more than once, only the first equivalence is kept,
            // because ContainsKey blocks later duplicates, which would otherwise make Add throw.
            foreach (Beltatra.FACT.VO.ArticuloRutaEquivalenciaVO arutEq in ArutsEquivs)
                if (!diArutsEquivs.ContainsKey(arutEq.ArticuloRutaCodigo))
                    diArutsEquivs.Add(arutEq.ArticuloRutaCodigo, arutEq.ArticuloLocalCodigo);


            //construyo documento de clientes/departamentos
            Beltatra.FACT.BLL.WebServiceRutaCliDepesBLL bWsruscliDeps = new Beltatra.FACT.BLL.WebServiceRutaCliDepesBLL();
            Beltatra.Commons.VO.ResultVO<System.ComponentModel.BindingList<Beltatra.FACT.VO.WebServiceRutaCliDepVO>> vrWsruscliDeps = bWsruscliDeps.ListadoPorRutaCodigo(Rut.RutaCodigo);
            // Unlike the equivalence failure above, this returns vrAT marked not Ok without adding
            // any record or setting a message.
            if (!vrWsruscliDeps.Ok)
            {
                vrAT.Ok = false;
                return vrAT;
            }

            System.ComponentModel.BindingList<Beltatra.FACT.VO.WebServiceRutaCliDepVO> WsrcliDeps = vrWsruscliDeps.Value;

            
            //recorro los registros
            try
            {
                for (int k = 0; k < _t.Rows.Count; k++)
                {
                    DataRow dr = _t.Rows[k];

                    Beltatra.FACT.VO.AlbaranTmpVO at = new Beltatra.FACT.VO.AlbaranTmpVO();
                    // The Id is the 1-based position of the row in the table, so the first row
                    // gets Id 1.
                    at.Id = k + 1;
                    at.Estado = FACT.VO.EstadoPropioEn.EXPEDIDO;
                    // The route article is the article key and its text joined by one space; for
                    // example, CVE_ART "X1" and TEXTO_ART "CAJA" give "X1 CAJA". This whole string
                    // is the key looked up in diArutsEquivs.
                    at.ArticuloRuta = dr["CVE_ART"].ToString() + " " + dr["TEXTO_ART"].ToString();
                    at.ArticuloCodigo = at.ArticuloRuta;
                    if (diArutsEquivs.ContainsKey(at.ArticuloCodigo)) at.ArticuloCodigo = diArutsEquivs[at.ArticuloCodigo];

                    at.Albaran = 0;
                    at.ExpedicionNumero = dr["REFERENCIA_EXT"].ToString();
                    at.ClienteCodigo = ClienteRevertir(dr["CVE_CLI_FINAL"].ToString(), Rut.AgenciaCodigo, WsrcliDeps);
                    at.DepartamentoCodigo = dr["EMBALAJE"].ToString();
                    at.Referencia1 = dr["UNI_MED_3"].ToString();
                    at.Referencia2 = dr["PED_FLETE"].ToString();
                    string fec = dr["FEC_AL"].ToString();
                    System.Globalization.CultureInfo miCulture = new System.Globalization.CultureInfo("ES-es");
                    // Parsing uses day-first Spanish culture. Text it cannot parse throws and is
                    // caught below, failing the whole import.
                    at.Fecha = DateTime.Parse(fec, miCulture).Date ;
                    // A parsed value of 1 January 1900 is treated as no usable date, so the raw
                    // text is converted again through Ubc.AFechaIC.
                    if (at.Fecha.Year == 1900 && at.Fecha.Month == 1 && at.Fecha.Day == 1)
                    {
                        at.Fecha = Ubc.AFechaIC(fec).Date;
                    }
                    at.Transito = FACT.VO.TransitoTipoEn.Nacional;
                    at.RutaCodigo = Rut.RutaCodigo;
                    at.MensajeroCodigo = String.Empty;

                    at.Observaciones = dr["TEXTO_BULTO"].ToString();


                    at.Remitente = new FACT.VO.DireccionVO();
                    at.Remitente.Nombre = dr["NOM_CLI"].ToString();
                    at.Remitente.Telefono = dr["TFNO_CLI"].ToString();
                    at.Remitente.Direccion = dr["DOM_DIR"].ToString();
                    at.Remitente.Poblacion = dr["POBLA"].ToString();
                    at.Remitente.CodigoPostal = dr["CP_ORIGEN"].ToString();

                    at.Destinatario = new FACT.VO.DireccionVO();
                    at.Destinatario.Nombre = dr["NOM_DES"].ToString();
                    at.Destinatario.Telefono = dr["TFNO_DES"].ToString();
                    at.Destinatario.Direccion = dr["DOM_TXT"].ToString();
                    at.Destinatario.Poblacion = dr["POBLACION"].ToString();
                    at.Destinatario.CodigoPostal = dr["CP_DES"].ToString();
                    string Pais = dr["CVE_PAIS"].ToString();
                    // The two-letter code "ES" is mapped to "ESP". Any other value is passed
                    // through MaxLength with 3.
                    at.Destinatario.Pais = Pais == "ES" ? "ESP" : Beltatra.Commons.Tools.Util.MaxLength(Pais, 3);
                    at.Destinatario.Email = dr["EMAIL_DEST"].ToString();
                    at.Destinatario.Movil = dr["MOVIL_DEST"].ToString();

                    // Package count and weights come from text columns converted by Ubc. Dimension
                    // and other measure fields are set to zero here.
                    at.Bultos = Ubc.AEntero(dr["BULTO"].ToString());
                    at.Alto = 0;
                    at.Ancho = 0;
                    at.Largo = 0;
                    at.Peso = Ubc.ADecimal(dr["PESO_BRUTO"].ToString());
                    at.PesoVolumetrico = 0;

                    at.CubicadoraAlto = 0;
                    at.CubicadoraAncho = 0;
                    at.CubicadoraLargo = 0;
                    at.CubicadoraPeso = 0;
                    at.CubicadoraVolumetrico = 0;

                    at.CentralAlto = 0;
                    at.CentralAncho = 0;
                    at.CentralLargo = 0;
                    at.CentralPeso = Ubc.ADecimal(dr["PESO_CUBICADO"].ToString());
                    at.CentralVolumetrico = Ubc.ADecimal(dr["UNI_MED_2"].ToString());

                    at.FacturaAlto = 0;
                    at.FacturaAncho = 0;
                    at.FacturaLargo = 0;
                    at.FacturaPeso = 0;

                    Decimal pd = Ubc.ADecimal(dr["PORTE_PERCIBIR"].ToString());
                    // Only a positive amount marks freight as payable at destination. The amount
                    // is appended to Observaciones after a tab, so for 12.5 the note gains "\t
                    // PORTE DEBIDO 12.5".
                    if (pd > 0)
                    {
                        at.PortesDebido = true;
                        at.Observaciones += "\t PORTE DEBIDO " + pd.ToString();
                    }
                    at.AnticipoFacturar = false;
                    at.Reembolso = Ubc.ADecimal(dr["IMPORTE_REEMBOLSO"].ToString());

                    at.SabadoEntrega = false;
                    at.AcuseCon = false;
                    at.RetornoCon = false;
                    at.GestionOrigen = false;
                    at.GestionDestino = false;
                    at.EnvioControlCon = false;
                    at.LluviaCon = false;

                    at.Factura = 0;
                    at.SociedadCodigo = String.Empty;
                    at.BaseImponible = 0;
                    at.Total = 0;

                    at.UsuarioCodigo = FACT.u.c.Usuario.Codigo;
                    at.Beneficio = 0;
                    at.Anulado = false;

                    // Billing, origin and destination agency codes are copied as text, without any
                    // lookup.
                    at.AgenciaCargoCodigo = dr["CVE_AG_FACT"].ToString();
                    at.AgenciaOrigenCodigo = dr["CVE_AG_ORI"].ToString();
                    at.AgenciaDestinoCodigo = dr["CVE_AG_DEST"].ToString();

                    at.FacturaPesosMedidasManual = false;

                    string FecSal = dr["FEC_SALIDA"].ToString();
                    // Dispatch date follows the same rule as Fecha: Spanish-culture parse, and a 1
                    // January 1900 result falls back to Ubc. Here the fallback uses Ubc.AFecha
                    // instead of AFechaIC.
                    at.ExpedicionFecha = DateTime.Parse(FecSal, miCulture).Date;
                    if (at.ExpedicionFecha.Year == 1900 && at.ExpedicionFecha.Month == 1 && at.ExpedicionFecha.Day == 1)
                    {
                        at.ExpedicionFecha = Ubc.AFecha(FecSal).Date;
                    }

                    string No = dr["NO_SERIE_BULTO"].ToString();
                    // The serial number is added to Observaciones only when the column holds
                    // something other than whitespace.
                    if (!String.IsNullOrWhiteSpace(No)) at.Observaciones += "\t NUMERO DE SERIE " + No;

                    Decimal pdl = Ubc.ADecimal(dr["PESO_DECLARADO"].ToString());
                    if (pdl > 0)
                    {
                        at.Observaciones += "\t PESO DECLARADO " + pdl.ToString();
                    }

                    // Saturday delivery is set only when the article text is exactly "SABADO". The
                    // comparison is case-sensitive, and every other value keeps the false set
                    // above.
                    if (dr["TEXTO_ART"].ToString() == "SABADO") at.SabadoEntrega = true;

                    // Recortar runs on each record before it joins the result list.
                    Recortar(at);
                    vrAT.Value.Add(at);
                }

                // Ok becomes true only after every row has been converted without an exception.
                vrAT.Ok = true;

            }
            catch (Exception e)
            {
                // Records added before the failing row stay in vrAT.Value, but Ok is false. The
                // message carries the exception text after a fixed prefix.
                vrAT.Ok = false;
                vrAT.Message = "Excepción en ImportarGLSA02: " + e.Message;
            }


            return vrAT;

        }




	}
}
