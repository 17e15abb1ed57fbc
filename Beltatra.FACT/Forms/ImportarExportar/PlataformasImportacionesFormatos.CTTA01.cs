/*
 * Turns each row of an imported DataTable into an AlbaranTmpVO delivery-note record for the
 * current route and returns them as a BindingList inside a ResultVO. The route's article
 * equivalences are loaded first and folded into a dictionary that maps route article codes to
 * local codes; each row is then read by column name into flags, amounts, sender and recipient
 * data, agencies, weights and country. A failed equivalence lookup returns before any row is read.
 * An exception inside the row loop turns the whole result into a failure carrying the exception
 * message.
 */
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Formatos importacion plataformas
    /// </summary>
    public partial class PlataformasImportacionesFormatos
    {
        #region  formato CTTA01 tourlie

        /// <summary>
        /// Formato compartido BBY, TOURLINE, GROWTH...
        /// </summary>
        public ResultVO<BindingList<AlbaranTmpVO>> CTTA01(DataTable _t)
        {
            ArticuloRutaEquivalenciasBLL AReB = new();
            ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> rL = AReB.ListadoPorRutaCodigoImportacion(Rut.RutaCodigo);
            // When the equivalence lookup fails, its result is wrapped in the return type and
            // returned, so no rows are converted.
            if (!rL.Ok)
            {
                rL.Ok = false;
                return new ResultVO<BindingList<AlbaranTmpVO>>(rL);
            }

            // Only the first equivalence for a route code is kept: if "A1" maps to "X" and later
            // to "Y", "A1" resolves to "X".
            Dictionary<string, string> diccionario = new();
            foreach (ArticuloRutaEquivalenciaVO vo in rL.Value)
                if (!diccionario.ContainsKey(vo.ArticuloRutaCodigo)) diccionario.Add(vo.ArticuloRutaCodigo, vo.ArticuloLocalCodigo);


            ResultVO<BindingList<AlbaranTmpVO>> r = new();
            // Rows already added before an exception stay in r.Value, because the catch block does
            // not clear it.
            try
            {
                // _t es DataTable

                for (int i = 0; i < _t.Rows.Count; i++)
                {
                    DataRow dr = _t.Rows[i];

                    AlbaranTmpVO VO = new()
                    {
                        Id = i + 1,// Utilizamos como ID un numero secuencial.  Esto es para inializar el src de la grid,  no es un ID de registro en la DB.
                        Estado = EstadoPropioEn.Calculado,
                        RutaCodigo = Rut.RutaCodigo,

                        PlataformaNombre = Rut.Nombre,
                        ExpedicionNumero = dr["TXTEXPEDICION"].ToString()
                    };
                    // An expedition number shorter than 22 characters is discarded and rebuilt by
                    // concatenating the origin-transport column twice with a third column; a
                    // 10-character value is replaced, while a 22-character one is kept.
                    if (VO.ExpedicionNumero.Length < 22)
                    {
                        VO.ExpedicionNumero = dr["TXTORIGENTRANSPORTE"].ToString() + dr["TXTORIGENTRANSPORTE"].ToString() + dr["<COLUMNA_EXPEDICION_3>"].ToString();
                    }
                    VO.RecogidaAsociada = dr["TXTCODIGOALTARECOGIDA"].ToString();

                    VO.ArticuloRuta = dr["TXTARTICULO"].ToString();
                    // The article code starts as the route's code and is replaced by the local
                    // code only when the dictionary has it; for example "R-7" becomes "L-3" if
                    // mapped that way, and unmapped codes pass through unchanged.
                    VO.ArticuloCodigo = VO.ArticuloRuta;
                    if (diccionario.ContainsKey(VO.ArticuloCodigo)) VO.ArticuloCodigo = diccionario[VO.ArticuloCodigo];
                    VO.Albaran = 0;

                    // Notification and option flags are true only when the cell text is exactly
                    // "1"; "true", " 1" or an empty or DBNull cell (whose ToString is "") all give
                    // false.
                    VO.Destinatario.NotificacionesSMS = (dr["TXTNOTIFICACIONDESTINATARIOSMS"].ToString() == "1");
                    VO.Destinatario.NotificacionesEmail = (dr["TXTNOTIFICACIONDESTINATARIOEMAIL"].ToString() == "1");

                    VO.Remitente.NotificacionesSMS = (dr["TXTNOTIFICACIONREMITANTESMS"].ToString() == "1");
                    VO.Remitente.NotificacionesEmail = (dr["TXTNOTIFICACIONREMITANTEEMAIL"].ToString() == "1");

                    // The time part is dropped, and this date-only value is copied to
                    // ExpedicionFecha at the end of the row.
                    VO.Fecha = Ubc.AFecha(dr["TXTFECHA"].ToString()).Date;

                    VO.Remitente.Nombre = dr["TXTREMITENTENOMBRE"].ToString();
                    // The text replacement applies only to sender names longer than 40 characters;
                    // shorter names are kept as read.
                    if (VO.Remitente.Nombre.Length > 40)
                    {
                        VO.Remitente.Nombre = VO.Remitente.Nombre.Replace("<TEXTO_ORIGINAL>", "<TEXTO_NUEVO>");
                    }

                    // The second phone column is used only when the first is empty or whitespace;
                    // the chosen value is then passed through Util.LimpiarTelefono.
                    string telefonoRemitente = !string.IsNullOrWhiteSpace(dr["TXTREMITENTETELEFONO"].ToString()) ? dr["TXTREMITENTETELEFONO"].ToString() : dr["<COLUMNA_REMITENTE_TELEFONO_2>"].ToString();
                    telefonoRemitente = Util.LimpiarTelefono(telefonoRemitente);
                    VO.Remitente.Telefono = telefonoRemitente;

                    VO.ClienteCodigo = dr["TXTCLIENTE"].ToString();
                    VO.Remitente.Direccion = dr["TXTREMITENTEDIRECCION"].ToString();
                    VO.Remitente.Poblacion = dr["TXTREMITENTEPOBLACION"].ToString();
                    VO.Remitente.CodigoPostal = dr["TXTREMITENTECP"].ToString();

                    VO.Destinatario.Nombre = dr["TXTDESTINATARIONOMBRE"].ToString();

                    // The recipient phone uses the same fallback-then-clean order as the sender
                    // phone.
                    string telefonoDestinatario = !string.IsNullOrWhiteSpace(dr["TXTDESTINATARIOTELEFONO"].ToString()) ? dr["TXTDESTINATARIOTELEFONO"].ToString() : dr["<COLUMNA_DESTINATARIO_TELEFONO_2>"].ToString();
                    telefonoDestinatario = Util.LimpiarTelefono(telefonoDestinatario);
                    VO.Destinatario.Telefono = telefonoDestinatario;

                    VO.Destinatario.Direccion = dr["TXTDESTINATARIODIRECCION"].ToString();
                    VO.Destinatario.Poblacion = dr["TXTDESTINATARIOPOBLACION"].ToString();
                    VO.Destinatario.CodigoPostal = dr["TXTDESTINATARIOCP"].ToString();

                    VO.Referencia1 = dr["TXTREFERENCIA1"].ToString();
                    VO.Referencia2 = dr["TXTREFERENCIA2"].ToString();

                    VO.Observaciones = dr["TXTOBSERVACIONES"].ToString();

                    // PortesDebido depends only on the TXTVALOR column being above zero; Valor
                    // itself is read from a different column on the next line.
                    VO.PortesDebido = (Ubc.ADecimal(dr["TXTVALOR"].ToString()) > 0);

                    VO.Valor = Ubc.ADecimal(dr["TXTCOBRARCUENTAVALORMERCANCIA"].ToString());
                    VO.Reembolso = Ubc.ADecimal(dr["TXTCOBRARCUENTAENVIOREEMBOLSO"].ToString());
                    VO.CobrarCuentaCliente = Ubc.ADecimal(dr["TXTCOBRARCUENTACLIENTE"].ToString());
                    VO.Anticipo = Ubc.ADecimal(dr["TXTCOBRARCUENTAENVIOANTICIPO"].ToString());
                    VO.SabadoEntrega = (dr["TXTSABADOENTREGA"].ToString() == "1");
                    VO.GestionOrigen = (dr["TXTGESTIONOrigen"].ToString() == "1");
                    VO.GestionDestino = (dr["TXTGESTIONDestino"].ToString() == "1");

                    VO.RetornoCon = (dr["TXTRETORNOCONOCIMIENTO"].ToString() == "1");
                    VO.Destinatario.Email = dr["TXTNOTIFICACIONDESTINATARIOTELEFONOEMAIL"].ToString();

                    VO.EnvioControlCon = (dr["TXTESCANEOOBLIGATORIO"].ToString() == "1");

                    // Each extra observation is appended, with its own prefix, only when
                    // non-blank, in the order 1, 2, 3 and then 4, so blank columns add nothing.
                    string observacion1 = dr["<COLUMNA_OBSERVACIONES_1>"].ToString();
                    if (!string.IsNullOrWhiteSpace(observacion1))
                    {
                        VO.Observaciones = VO.Observaciones + "<PREFIJO_OBSERVACIONES_1>" + observacion1;
                    }
                    string observacion2 = dr["<COLUMNA_OBSERVACIONES_2>"].ToString();
                    if (!string.IsNullOrWhiteSpace(observacion2))
                    {
                        VO.Observaciones = VO.Observaciones + "<PREFIJO_OBSERVACIONES_2>" + observacion2;
                    }
                    string observacion3 = dr["<COLUMNA_OBSERVACIONES_3>"].ToString();
                    if (!string.IsNullOrWhiteSpace(observacion3))
                    {
                        VO.Observaciones = VO.Observaciones + "<PREFIJO_OBSERVACIONES_3>" + observacion3;
                    }

                    VO.Anulado = (dr["<COLUMNA_ANULADO>"].ToString() == "1");

                    string observacion4 = dr["<COLUMNA_OBSERVACIONES_4>"].ToString();
                    if (!string.IsNullOrWhiteSpace(observacion4))
                    {
                        VO.Observaciones = VO.Observaciones + "<PREFIJO_OBSERVACIONES_4>" + observacion4;
                    }

                    //Orgen y destino:   "TXTORIGENTRANSPORTE"  "TXTDESTINOTRANSPORTE", en TOURLINE nos dan las agencias asignadas al enviar a Tourline
                    VO.AgenciaCargoCodigo = dr["TXTORIGENTRANSPORTE"].ToString();
                    VO.AgenciaOrigenCodigo = dr["TXTORIGENTRANSPORTE"].ToString();
                    VO.AgenciaOrigenDescripcion = dr["TXTORIGENTRANSPORTETEXTO"].ToString();

                    VO.AgenciaDestinoCodigo = dr["TXTDESTINOTRANSPORTE"].ToString();
                    VO.AgenciaDestinoDescripcion = dr["TXTDESTINOTRANSPORTETEXTO"].ToString();

                    VO.Bultos = Ubc.AEntero(dr["TXTBULTOSTOURLINE"].ToString());

                    // Alto, Ancho and Largo are set to zero; the row's dimensions go into the
                    // Central fields below instead.
                    VO.Alto = 0;
                    VO.Ancho = 0;
                    VO.Largo = 0;

                    // The zero is overwritten on the next line by the TXTPESO value.
                    VO.Peso = 0;
                    VO.Peso = Ubc.ADecimal(dr["TXTPESO"].ToString());
                    VO.CentralAlto = Ubc.ADecimal(dr["TXTDIMENSIONALTO"].ToString());
                    VO.CentralAncho = Ubc.ADecimal(dr["TXTDIMENSIONANCHO"].ToString());
                    VO.CentralLargo = Ubc.ADecimal(dr["TXTDIMENSIONLARGO"].ToString());
                    // CentralPeso and TourlinePeso are both taken from TXTPESOBRUTO, so they hold
                    // the same number.
                    VO.CentralPeso = Ubc.ADecimal(dr["TXTPESOBRUTO"].ToString());

                    VO.TourlinePeso = Ubc.ADecimal(dr["TXTPESOBRUTO"].ToString());
                    VO.TourlinePesoCliente = Ubc.ADecimal(dr["TXTPESOBRUTOCLIENTE"].ToString());

                    VO.UsuarioCodigo = u.c.Usuario.Codigo;
                    VO.DepartamentoCodigo = dr["TXTDEPARTAMENTO"].ToString();
                    if (string.IsNullOrEmpty(VO.DepartamentoCodigo))
                    {
                        // ESTO ES ESPECIFICO DE BBY.      Hay un campo de Departamento que NO es el codigo
                        // del departamento de la agencia.   Es un codigo utilizado entre la plataforma y BBY.
                        VO.DepartamentoCodigo = dr["TXTDEPARTAMENTORENTA"].ToString();
                    }

                    // A non-blank TXTESCANEOALBARANCLIENTE value replaces the Referencia2 read
                    // earlier from TXTREFERENCIA2; the same column also sets
                    // EscaneoAlbaranClienteCon further down.
                    string Ees = dr["TXTESCANEOALBARANCLIENTE"].ToString();
                    if (!string.IsNullOrWhiteSpace(Ees))
                    {
                        VO.Referencia2 = Ees;
                    }

                    // Both parties default to "ESP" and change only for a non-Spanish country code
                    // with differing agencies.
                    VO.Remitente.Pais = "ESP";
                    VO.Destinatario.Pais = "ESP";

                    // An empty country cell means "ESP"; otherwise the two-letter code is
                    // converted to three letters through PaisesBLL.BuscarIso3PorIso2.
                    string ISO = dr["TXTCODIGOPAIS"].ToString();
                    if (ISO != "")
                    {
                        ISO = PaisesBLL.BuscarIso3PorIso2(ISO);
                    }
                    else
                        ISO = "ESP";

                    if (ISO != "ESP")
                    {
                        string Zona = "";
                        // pBLL is created only when null, so later rows and later calls reuse the
                        // same instance.
                        if (pBLL == null) pBLL = new PaisesBLL();
                        ResultVO<PaisVO> rZona = pBLL.BuscarPorISO3(ISO);
                        // The zone falls back to the ISO3 code when the country record exists but
                        // has an empty zone, and stays "" when the lookup fails or returns an Id
                        // of zero or less.
                        if (rZona.Ok && rZona.Value.Id > 0)
                        {
                            Zona = rZona.Value.Zona;
                            if (Zona == "") Zona = ISO;
                        }

                        // The recipient gets the foreign country and zone only when the
                        // destination agency differs from the cargo agency.
                        if (VO.AgenciaDestinoCodigo != VO.AgenciaCargoCodigo)
                        {
                            VO.Destinatario.Pais = ISO;
                            VO.Destinatario.Zona = Zona;
                        }
                        if (VO.AgenciaOrigenCodigo != VO.AgenciaCargoCodigo)
                        {
                            VO.Remitente.Pais = ISO;
                            VO.Remitente.Zona = Zona;
                        }

                    }

                    VO.EscaneoAlbaranClienteCon = (dr["TXTESCANEOALBARANCLIENTE"].ToString() == "1");

                    VO.Remitente.Km = Ubc.ADecimal(dr["TXTKMREMITENTE"].ToString());
                    VO.Destinatario.Km = Ubc.ADecimal(dr["TXTKMDESTINATARIO"].ToString());

                    VO.ExpedicionFecha = VO.Fecha;

                    // Each record goes through Recortar after all fields are set and before it is
                    // added to the result list.
                    Recortar(VO);


                    r.Value.Add(VO);
                }
                // Ok is set to true only after every row has been converted without an exception.
                r.Ok = true;
            }
            catch (Exception exc)
            {
                // The message keeps only exc.Message, so the failing row index is not reported.
                r.Ok = false;
                r.Message = $"Ocurrió un error inesperado ... {exc.Message}";
            }

            return r;
        }
        #endregion
    }
}
