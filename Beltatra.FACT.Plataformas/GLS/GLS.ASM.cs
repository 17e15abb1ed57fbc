/*
 * Builds in-memory agency and routing tables for one route from three row lists. L602 supplies
 * agencies, and L921 and L922 supply towns (postal code plus name), each pointing at an agency
 * code. Agencies are loaded first because both town passes look up each row's agency number in
 * Agencias and the agency-status dictionaries built from it. Each row lands either in a
 * "processable" dictionary or in one of several error or duplicate collections; all of these are
 * class fields, reset at the start of the call and read at the end to build a text summary.
 * Progress goes to the supplied ProgresoVO, and any exception aborts the run as a failed ResultVO
 * carrying the exception message.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Beltatra.Commons.VO;
using Beltatra.FACT;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS 
    {
        /// <summary>
        /// Returns success with a multi-line summary, or failure when a duplicated town conflicts
        /// or any step throws. _RutaId is stamped on every agency and town record created here.
        /// </summary>
        internal ResultVO ProcesarCanalizacionesASM(ProgresoVO progre, int _RutaId)
        {
            try
            {
                AgenciaRutaVO oAgencia;


                string xmlAgenciasSGL = null;
                XmlNode a = null;

                // Every result collection is recreated on each call, so results from a previous
                // run are discarded; code reading these fields must run after this method.
                Agencias = new Dictionary<int, AgenciaRutaVO>();
                AgenciasConDatos = new Dictionary<int, AgenciaRutaVO>();
                AgenciasSinDatos = new Dictionary<int, AgenciaRutaVO>();
                AgenciasConError = new List<AgenciaRutaVO>();
                AgenciasConDatosSinCanalizacion = new Dictionary<int, AgenciaRutaVO>();

                progre.Maximo = L602.Count;
                progre.Mensaje = "Procesando agencias desde fichero Master";
                progre.Contador = 0;

                for (int i = 0; i < L602.Count; i++)
                {
                    var x = L602[i];
                    // The counter only moves every 10 rows (i = 0, 10, 20 gives 1, 11, 21), so the
                    // displayed progress can lag the real position by up to nine rows.
                    if (i % 10 == 0) progre.Contador = i + 1;

                    // Master row columns used here are 7 (agency code), 8 (commercial name) and 9
                    // (routing code).
                    var st0011_agencia = x[7].MaxLength(6, "st0011_agencia");
                    var st0011_descrip_cial = x[8].Truncate(40).LimpiarParaSQL();
                    var GLED_GLEC = x[9].MaxLength(3, "GLED_GLEC");
                    var st0011_cod_gestora = x[12];


                    oAgencia = new AgenciaRutaVO();
                    oAgencia.Activo = true;
                    // Code and routing are trimmed and upper-cased, the same normalisation later
                    // applied to agency codes read from town rows.
                    oAgencia.Codigo = st0011_agencia.Trim().ToUpperInvariant();
                    oAgencia.Nombre = st0011_descrip_cial.Trim().ToUpperInvariant();
                    oAgencia.RutaCodigo = _RutaId;
                    oAgencia.Encaminamiento = GLED_GLEC.Trim().ToUpperInvariant();

                    // Agencies are keyed by the numeric value of their code. "000123" and "123"
                    // both become 123, so the second one makes the Add below throw and fails the
                    // whole run. Codes such as "A12", or "40000" (outside the Int16 range), fail
                    // to parse and are only listed in AgenciasConError, never registered.
                    Int16 CodigoNum = 0;
                    if (!Int16.TryParse(oAgencia.Codigo, out CodigoNum))
                    {
                        AgenciasConError.Add(oAgencia);
                        continue;
                    }

                    Agencias.Add(CodigoNum, oAgencia);

                    if (xmlAgenciasSGL != null)
                    {
                        try
                        {
                            a = null;
                            if (a == null || !a.HasChildNodes)
                            {
                                AgenciasSinDatos.Add(CodigoNum, oAgencia);
                                continue;
                            }
                            a = a.FirstChild;
                            if (a == null)
                            {
                                AgenciasSinDatos.Add(CodigoNum, oAgencia);
                                continue;
                            }
                            oAgencia.Codigo = a["codigo"].InnerText.MaxLength(6, "codigo").Trim().ToUpperInvariant();
                            oAgencia.Nombre = a["razon"].InnerText.Truncate(40).LimpiarParaSQL().Trim().ToUpperInvariant();
                            oAgencia.Encaminamiento = a["encaminamiento"].InnerText.MaxLength(3, "encaminamiento").Trim().ToUpperInvariant();
                            oAgencia.Direccion = a["direccion"].InnerText.Truncate(40).LimpiarParaSQL().Trim().ToUpperInvariant();
                            oAgencia.Poblacion = a["poblacion"].InnerText.Truncate(40).LimpiarParaSQL().Trim().ToUpperInvariant();
                            oAgencia.ProvinciaCodigo = a["provincia"].InnerText.Truncate(2).LimpiarParaSQL().Trim().ToUpperInvariant();
                            oAgencia.PaisCodigo = a["pais"].InnerText.Truncate(3).LimpiarParaSQL().Trim().ToUpperInvariant();
                            oAgencia.CodigoPostal = a["provincia"].InnerText.Truncate(5).Trim().ToUpperInvariant();
                            oAgencia.Telefono = a["telefono"].InnerText.Truncate(12).Trim().ToUpperInvariant();
                            oAgencia.Fax = a["fax"].InnerText.Truncate(12).Trim().ToUpperInvariant();
                            oAgencia.Email = a["email"].InnerText.Truncate(60).Trim().ToUpperInvariant();

                            AgenciasConDatos.Add(CodigoNum, oAgencia);
                        }
                        catch (Exception)
                        {
                            AgenciasSinDatos.Add(CodigoNum, oAgencia);
                        }

                    }
                    else
                    {
                        AgenciasSinDatos.Add(CodigoNum, oAgencia);
                    }
                }

                //Ya tenemos las agencias 

                
                PoblacionRutaVO oPob;

                // Second phase: towns and their agency routing. Poblaciones and Canalizaciones are
                // both keyed by callejero code and are always added together, so their counts stay
                // equal.
                Poblaciones = new Dictionary<int, PoblacionRutaVO>();

                Canalizaciones = new Dictionary<int, PoblacionRutaVO>();
                AgenciasConCanalizacion = new Dictionary<int, AgenciaRutaVO>();
                AgenciasConCanalizacionSinDatos = new Dictionary<int, AgenciaRutaVO>();
                CanalizacionesSinAgencia = new Dictionary<int, PoblacionRutaVO>();
                PoblacionesConError = new List<PoblacionRutaVO>();
                PoblacionesDuplicadas = new List<PoblacionRutaVO>();
                CanalizacionesConError = new List<PoblacionRutaVO>();
                CanalizacionesAgenciaSinDatos = new Dictionary<int, PoblacionRutaVO>();
                CanalizacionesPorCP = new Dictionary<string, PoblacionRutaVO>();

                // This map spans both the 921 and the 922 passes. It stores the first town seen
                // for each key, including towns whose routing is rejected further down.
                Dictionary<string, PoblacionRutaVO> canalizacionesTemporal = new Dictionary<string, PoblacionRutaVO>();



                progre.Mensaje = "Procesando población y canalización desde fichero SERVICIO 921";
                progre.Maximo = L921.Count;
                progre.Contador = 0;
                for (int i = 0; i < L921.Count; i++)
                {
                    var x = L921[i];
                    // Town files are larger, so progress is only updated every 100 rows.
                    if (i % 100 == 0) progre.Contador = i + 1;

                    // Service 921 columns: 3 callejero code, 4 postal code, 5 description, 7
                    // agency code.
                    var cod_calle = x[3];
                    var st3002_cod_postal = x[4].MaxLength(5, "codigo postal");
                    var st3002_descrip_callejero = x[5].Truncate(50).LimpiarParaSQL();
                    var st3002_agencia = x[7].MaxLength(6, "agencia");

                    Int32 CallejeroCodigo = 0;
                    // A non-numeric callejero code still yields a town record (with code 0 from
                    // TryParse) so it can be listed in the report; that record is then set aside.
                    bool hayError = !Int32.TryParse(cod_calle, out CallejeroCodigo);

                    oPob = new PoblacionRutaVO();
                    oPob.CodigoPostal = st3002_cod_postal.Trim().ToUpperInvariant();
                    oPob.Kilometros = 0;
                    oPob.CallejeroCodigo = CallejeroCodigo;
                    oPob.PoblacionNombre = st3002_descrip_callejero.Trim().ToUpperInvariant();
                    oPob.PaisCodigo = string.Empty;
                    oPob.RutaCodigo = _RutaId;
                    // The province is the first two characters of the postal code, for example
                    // "08025" gives "08". A postal code shorter than two characters makes
                    // Substring throw, which ends the whole run through the outer catch.
                    oPob.ProvinciaCodigo = oPob.CodigoPostal.Substring(0, 2).Trim().ToUpperInvariant();

                    if (hayError)
                    {
                        PoblacionesConError.Add(oPob);
                        continue;
                    }


                    // Example key: "08025" + "BARCELONA" + "08" = "08025BARCELONA08". Two rows
                    // with the same postal code and name are duplicates whatever their callejero
                    // codes.
                    string ClavePoblacion = oPob.CodigoPostal + oPob.PoblacionNombre + oPob.ProvinciaCodigo;
                    if (!canalizacionesTemporal.ContainsKey(ClavePoblacion))
                    {
                        canalizacionesTemporal.Add(ClavePoblacion, oPob);
                    }
                    else
                    {
                        // On a repeat, the first stored town is checked, not the current row. The
                        // run fails outright if that first town never reached Canalizaciones,
                        // because its agency was invalid or unknown. It also fails if the first
                        // town was routed to a different agency than this row. A matching repeat
                        // is only counted and skipped.
                        oPob = canalizacionesTemporal[ClavePoblacion];
                        PoblacionesDuplicadas.Add(oPob);
                        if (!Canalizaciones.ContainsKey(oPob.CallejeroCodigo))
                        {
                            return new ResultVO(false) { Message = "No se encuentra la Poblacion: " + oPob.CallejeroCodigo + " " + oPob.PoblacionNombre + " CP: " + oPob.CodigoPostal + ". Está duplicada" };
                        }

                        if (Canalizaciones[oPob.CallejeroCodigo].AgenciaCodigo != st3002_agencia.Trim().ToUpperInvariant())
                        {
                            return new ResultVO(false) { Message = "No se encuentra la Poblacion: " + oPob.CallejeroCodigo + " " + oPob.PoblacionNombre + " CP: " + oPob.CodigoPostal + ". Está duplicada con diferente agencia" };
                        }
                        continue;
                    }

                    // The routing record repeats the callejero code and adds the agency code and
                    // the KM0 flag. KM0 is true when the postal code is a key of Zonas0Es.
                    var phruta = new PoblacionRutaVO();
                    phruta.AgenciaCodigo = st3002_agencia.Trim().ToUpperInvariant();
                    phruta.KM0 = Zonas0Es.ContainsKey(oPob.CodigoPostal);
                    phruta.Kilometros = 0;
                    phruta.CallejeroCodigo = CallejeroCodigo;
                    phruta.RutaCodigo = _RutaId;




                    // The agency code must parse as Int16 to match the numeric keys of Agencias.
                    // Otherwise the routing is listed as an error and the town is not stored.
                    short AgenciaNum = 0;
                    hayError = !Int16.TryParse(phruta.AgenciaCodigo, out AgenciaNum);
                    if (hayError)
                    {
                        CanalizacionesConError.Add(phruta);
                        continue;
                    }


                    //Las canalizaciones sin agencias creada no cuentan
                    if (!Agencias.ContainsKey(AgenciaNum))
                    {
                        // Only the first routing per unknown agency number is kept. The report
                        // therefore counts distinct agencies, not rows.
                        if (!CanalizacionesSinAgencia.ContainsKey(AgenciaNum))
                            CanalizacionesSinAgencia.Add(AgenciaNum, phruta);

                        continue;
                    }

                    // Routings to an agency without data are still accepted below. This dictionary
                    // only keeps one sample routing per such agency for the report.
                    if (AgenciasSinDatos.ContainsKey(AgenciaNum))
                    {
                        if (!CanalizacionesAgenciaSinDatos.ContainsKey(AgenciaNum))
                            CanalizacionesAgenciaSinDatos.Add(AgenciaNum, phruta);
                    }


                    // Add throws if an earlier row with a different postal code or name used the
                    // same callejero code, and the whole run then fails.
                    Poblaciones.Add(CallejeroCodigo, oPob);
                    Canalizaciones.Add(CallejeroCodigo, phruta);


                    // The first routing seen for a postal code stays; later towns sharing that
                    // code do not replace it.
                    if (!CanalizacionesPorCP.ContainsKey(oPob.CodigoPostal))
                        CanalizacionesPorCP.Add(oPob.CodigoPostal, phruta);

                    if (!AgenciasConCanalizacion.ContainsKey(AgenciaNum))
                    {
                        // Agencias[AgenciaNum] is present here, because rows with unknown agencies
                        // were skipped above.
                        AgenciasConCanalizacion.Add(AgenciaNum, Agencias[AgenciaNum]);
                    }

                    //Agencias sin datos pero con canalizacion
                    if (!AgenciasConDatos.ContainsKey(AgenciaNum))
                    {
                        //Si no la habiamos añadido a las agencias sin datos ->
                        //  la añadimos a las agencias con canalizacion sin datos
                        if (!AgenciasConCanalizacionSinDatos.ContainsKey(AgenciaNum))
                            AgenciasConCanalizacionSinDatos.Add(AgenciaNum, Agencias[AgenciaNum]);
                    }
                }

                progre.Contador = 0;
                progre.Maximo = L922.Count;
                progre.Mensaje = "Procesando población y canalización desde fichero SERVICIO 922";
                // The third pass repeats the 921 logic for 922 rows, with differences: other
                // column positions, country fixed to "001", empty province, KM0 taken from
                // Zonas0Por, and no CanalizacionesPorCP entry.
                for (int i = 0; i < L922.Count; i++)
                {
                    var x = L922[i];

                    // Same 100-row progress granularity as the 921 pass.
                    if (i % 100 == 0) progre.Contador = i + 1;

                    //produce_calle	Cadena(4)	Cod. de calle al que pertenece la Produce
                    var produce_calle = x[3];
                    // produce_cpostal	Cadena(5)	Código postal al que pertenece la Produce
                    var produce_cpostal = x[6].MaxLength(5, "produce_cpostal");
                    //produce_cuidad	Cadena(50)	Ciudad al que pertenece la Produce
                    var produce_cuidad = x[7].Truncate(50).LimpiarParaSQL();
                    //produce_cod_agencia_dev	Cadena(6)	Código de la última agencia que ha realizado un devuelto
                    var produce_cod_agencia = x[9].MaxLength(6, "produce_cod_agencia");

                    Int32 CallejeroCodigo = 0;
                    // As in the 921 pass, a bad callejero code leaves CallejeroCodigo at 0 and the
                    // town goes to PoblacionesConError.
                    Boolean hayError = !Int32.TryParse(produce_calle, out CallejeroCodigo);

                    oPob = new PoblacionRutaVO();
                    oPob.CodigoPostal = produce_cpostal.Trim().ToUpperInvariant();
                    oPob.Kilometros = 0;
                    oPob.CallejeroCodigo = CallejeroCodigo;
                    oPob.PoblacionNombre = produce_cuidad.Trim().ToUpperInvariant();
                    // With an empty province, the duplicate key is postal code plus name only, for
                    // example "28001MADRID".
                    oPob.ProvinciaCodigo = "";
                    oPob.RutaCodigo = _RutaId;
                    oPob.PaisCodigo = "001";
                    //CodigoPostal en los devueltos tiene 6 digitos -> lo dejamos en 5
                    oPob.CodigoPostal = oPob.CodigoPostal.Substring(1).Trim().ToUpperInvariant();

                    if (hayError)
                    {
                        PoblacionesConError.Add(oPob);
                        continue;
                    }


                    // The key uses the same map as the 921 pass, so a 922 town is rejected as a
                    // duplicate whenever the concatenated key equals one already stored.
                    string ClavePoblacion = oPob.CodigoPostal + oPob.PoblacionNombre + oPob.ProvinciaCodigo;
                    if (!canalizacionesTemporal.ContainsKey(ClavePoblacion))
                    {
                        canalizacionesTemporal.Add(ClavePoblacion, oPob);
                    }
                    else
                    {
                        oPob = canalizacionesTemporal[ClavePoblacion];
                        PoblacionesDuplicadas.Add(oPob);
                        // Same conflict rules as the 921 pass: the first stored town must have
                        // been routed, and to the same agency as this row, otherwise the run stops
                        // with a failure.
                        if (!Canalizaciones.ContainsKey(oPob.CallejeroCodigo))
                        {
                            return new ResultVO(false) { Message = "No se encuentra la Poblacion: " + oPob.CallejeroCodigo + " " + oPob.PoblacionNombre + " CP: " + oPob.CodigoPostal + ". Está duplicada" };
                        }

                        if (Canalizaciones[oPob.CallejeroCodigo].AgenciaCodigo != produce_cod_agencia.Trim().ToUpperInvariant())
                        {
                            return new ResultVO(false) { Message = "No se encuentra la Poblacion: " + oPob.CallejeroCodigo + " " + oPob.PoblacionNombre + " CP: " + oPob.CodigoPostal + ". Está duplicada con diferente agencia" };
                        }
                        continue;
                    }

                    var phruta = new PoblacionRutaVO();
                    phruta.AgenciaCodigo = produce_cod_agencia.Trim().ToUpperInvariant();
                    // The KM0 flag for these rows comes from Zonas0Por instead of Zonas0Es.
                    phruta.KM0 = Zonas0Por.ContainsKey(oPob.CodigoPostal);
                    phruta.Kilometros = 0;
                    phruta.CallejeroCodigo = CallejeroCodigo;
                    phruta.RutaCodigo = _RutaId;


                    Int16 AgenciaNum = 0;
                    // Non-numeric or out-of-range agency codes send the routing to
                    // CanalizacionesConError without storing the town.
                    hayError = !Int16.TryParse(phruta.AgenciaCodigo, out AgenciaNum);
                    if (hayError)
                    {
                        CanalizacionesConError.Add(phruta);
                        continue;
                    }


                    //Las canalizaciones sin agencias creada no cuentan
                    if (!Agencias.ContainsKey(AgenciaNum))
                    {
                        // One sample per unknown agency number, as in the 921 pass.
                        if (!CanalizacionesSinAgencia.ContainsKey(AgenciaNum))
                            CanalizacionesSinAgencia.Add(AgenciaNum, phruta);

                        continue;
                    }

                    if (AgenciasSinDatos.ContainsKey(AgenciaNum))
                    {
                        if (!CanalizacionesAgenciaSinDatos.ContainsKey(AgenciaNum))
                            CanalizacionesAgenciaSinDatos.Add(AgenciaNum, phruta);
                    }


                    // A callejero code already used by a 921 or earlier 922 row with a different
                    // key makes Add throw and fails the run.
                    Poblaciones.Add(CallejeroCodigo, oPob);
                    Canalizaciones.Add(CallejeroCodigo, phruta);

                    if (!AgenciasConCanalizacion.ContainsKey(AgenciaNum))
                    {
                        AgenciasConCanalizacion.Add(AgenciaNum, Agencias[AgenciaNum]);
                    }

                    //Agencias sin datos pero con canalizacion
                    if (!AgenciasConDatos.ContainsKey(AgenciaNum))
                    {
                        //Si no la habiamos añadido a las agencias sin datos ->
                        //  la añadimos a las agencias con canalizacion sin datos
                        if (!AgenciasConCanalizacionSinDatos.ContainsKey(AgenciaNum))
                            AgenciasConCanalizacionSinDatos.Add(AgenciaNum, Agencias[AgenciaNum]);
                    }
                }

                AgenciasConDatosPorCP = new Dictionary<int, AgenciaRutaVO>();

                #region Devolver los datos de esta forma totalmente
                // The summary lists counts grouped as agencies, postal codes and routings. It
                // names individual entries for error and missing-data categories; duplicates only
                // get a count.
                var sb = new StringBuilder();
                sb.AppendLine("Proceso realizado correctamente");
                sb.AppendLine();
                sb.AppendLine("Agencias procesables en el tráfico: " + Agencias.Count.ToString());
                sb.AppendLine("Agencias sin Código o con error en el Código: " + AgenciasConError.Count.ToString());
                // Agencies with code errors are printed with their raw normalised code and name,
                // since they have no numeric key.
                foreach (var c in AgenciasConError)
                {
                    sb.AppendLine(c.Codigo + " " + c.Nombre);
                }
                sb.AppendLine("Agencias con datos: " + AgenciasConDatos.Count.ToString());
                sb.AppendLine("Agencias con datos que vienen del CP: " + AgenciasConDatosPorCP.Count.ToString());
                sb.AppendLine("Agencias sin datos: " + AgenciasSinDatos.Count.ToString());
                foreach (var c in AgenciasSinDatos)
                {
                    sb.AppendLine(c.Value.Codigo + " " + c.Value.Nombre);
                }
                sb.AppendLine("Agencias con canalización: " + AgenciasConCanalizacion.Count.ToString());
                sb.AppendLine("Agencias con canalización sin datos: " + AgenciasConCanalizacionSinDatos.Count.ToString());
                foreach (var c in AgenciasConCanalizacionSinDatos)
                {
                    sb.AppendLine(c.Value.Codigo + " " + c.Value.Nombre);
                }
                sb.AppendLine("Agencias con datos pero sin canalización: " + AgenciasConDatosSinCanalizacion.Count.ToString());
                foreach (var c in AgenciasConDatosSinCanalizacion)
                {
                    sb.AppendLine(c.Value.Codigo + " " + c.Value.Nombre);
                }

                sb.AppendLine();
                sb.AppendLine("Códigos postales procesables: " + Poblaciones.Count.ToString());
                sb.AppendLine("Códigos postales duplicados: " + PoblacionesDuplicadas.Count.ToString());
                sb.AppendLine("Códigos postales con error: " + PoblacionesConError.Count.ToString());
                // Towns listed here normally show callejero code 0, since the failed parse left
                // that value.
                foreach (var c in PoblacionesConError)
                {
                    sb.AppendLine(c.CallejeroCodigo + " " + c.PoblacionNombre);
                }

                sb.AppendLine();
                sb.AppendLine("Canalizaciones procesables: " + Canalizaciones.Count.ToString());
                sb.AppendLine("Canalizaciones que vienen del CP: " + CanalizacionesPorCP.Count.ToString());
                sb.AppendLine("Canalizaciones con error: " + CanalizacionesConError.Count.ToString());
                // Entries are indented by two spaces to set them apart from the heading lines.
                foreach (var c in CanalizacionesConError)
                {
                    sb.AppendLine("  " + c.CallejeroCodigo.ToString() + " " + c.AgenciaCodigo);
                }
                sb.AppendLine("Canalizaciones a agencias sin existir (en el fichero MAESTRO): " + CanalizacionesSinAgencia.Count.ToString());
                // Each line shows the sample routing kept per agency, so only one callejero code
                // appears per missing agency.
                foreach (var c in CanalizacionesSinAgencia)
                {
                    sb.AppendLine("  " + c.Value.CallejeroCodigo.ToString() + " " + c.Value.AgenciaCodigo);
                }
                sb.AppendLine("Canalizacions a agencias sin datos: " + CanalizacionesAgenciaSinDatos.Count.ToString());
                foreach (var c in CanalizacionesAgenciaSinDatos)
                {
                    sb.AppendLine("  " + c.Value.CallejeroCodigo.ToString() + " " + c.Value.AgenciaCodigo);
                }

                sb.AppendLine();
                sb.AppendLine();

                // Success is only reached after both town passes finished without a conflicting
                // duplicate or exception.
                return new ResultVO(true) { Message = sb.ToString() };
                #endregion

            }
            catch (Exception ex)
            {
                // After a failure, the fields keep whatever was filled before the exception, so
                // callers should not treat them as complete.
                return new ResultVO(false) { Message = ex.Message };
            }
        }

    }

}
