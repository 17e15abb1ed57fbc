/*
 * Reads and updates delivery-note header rows for AlbaranesDAL. One method returns the notes for a
 * route and date range as a list. The others write fields back to AlbaranesCab: invoice number and
 * company for a set of ids, weights and measures for an expedition, and department, cost-centre or
 * client codes for one note. The methods that run SQL share one pattern: TransaccionIniciar2 is
 * called with the caller's _tx, a SqlCommand is built on that connection (joining its Tx when
 * there is one), it is traced with TelmedorLog, executed, and TransaccionFinalizar2 is called
 * before Ok is set. Exceptions are caught and returned as a failed ResultVO rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.ComponentModel;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.DAL
{
    public partial class AlbaranesDAL : BaseDAL<AlbaranVO>
    {

        //--------------------------------------------------------------------
        //---                         LOADS                  -----------------
        //--------------------------------------------------------------------


        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechasExportar(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, int _RutaCodigo,
                                                            string[] _ArticulosCodigos, string[] _ZonasCodigos, TransaccionVO _tx = null)
        {
            // The result stays Ok = false until every step has passed, so each early return
            // reports failure unless it returns a different result object.
            ResultVO<BindingList<AlbaranVO>> resultVo = new ResultVO<BindingList<AlbaranVO>>();
            resultVo.Ok = false;

            // This compares full date-times before the time part is dropped. With FechaI on day 5
            // at 18:00 and FechaO on day 5 at 09:00 it returns an error, even though both fall on
            // the same calendar day.
            if (_FechaO < _FechaI)
            {
                resultVo.Message = "ERROR FECHA INICIAL SUPERIOR A LA FECHA FINAL";
                return resultVo;
            }
            try
            {
                string query = "";
                // The WHERE text built below is appended straight after whatever SQLQuery returns,
                // so the clauses must be added in this order.
                query = SQLQuery(3, false);

                //----------------WHERE------------------------------------
                string _where = "";

                _where += " WHERE";
                // The fixed conditions end in AND, so the text appended next by ArticulosArray has
                // to continue the condition.
                _where += "   C19.C19_Fecha >= @FechaI AND C19.C19_Fecha < @FechaO AND C19.Ruta_Codigo = @Ruta AND";

                _where += ArticulosArray(_ArticulosCodigos);

                _where += ClientesArray(_Clientes);

                _where += ZonasDestinoArray(_ZonasCodigos);

                _where += SinLineas(false);
                _where += Anulados(true);


                query += _where;

                // The using block disposes txRes on every exit from it, including the early
                // returns below.
                using (ResultVO<TransaccionVO> txRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!txRes.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(txRes);
                    }
                    SqlTransaction tx = txRes.Value.Tx;

                    SqlCommand cmd;
                    // Tx can be null, and then the command runs on the connection with no
                    // transaction attached.
                    if (tx == null)
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn, tx);
                    }


                    cmd.Parameters.Add(new SqlParameter("FechaI", _FechaI.Date));
                    // The upper bound is exclusive and moved to the start of the next day, so the
                    // whole of FechaO's day is included. For example, FechaO on day 7 at 15:00
                    // becomes day 8 at 00:00, and rows up to 23:59:59 on day 7 still match.
                    cmd.Parameters.Add(new SqlParameter("FechaO", _FechaO.Date.AddDays(1)));
                    // Only these three parameters are bound; the other filters come from the text
                    // appended by the helper calls above.
                    cmd.Parameters.Add(new SqlParameter("Ruta", _RutaCodigo));

                    // Tracing happens before execution, so a command that then throws has still
                    // been logged.
                    TelmedorLog.TraceDB("", cmd);

                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        // Each row is turned into an AlbaranVO by Regis, and Procesados counts the
                        // rows read.
                        while (rdr.Read())
                        {
                            resultVo.Value.Add(Regis(rdr));
                            resultVo.Procesados++;
                        }
                    }

                    // The converter's result is checked only after all rows have been read. If it
                    // is not Ok, that result is returned, the rows already read are dropped and
                    // TransaccionFinalizar2 is not called.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(res);
                    }
                    // Finalising comes after reading and conversion have succeeded; if it fails,
                    // its result replaces the list.
                    ResultVO resCom = UbDc.TransaccionFinalizar2(txRes.Value, true);
                    if (!resCom.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resCom);
                    }
                }

                resultVo.Ok = true;
            }
            catch (Exception ex)
            {
                resultVo.Ok = false;
                // GetType() gives the runtime type, so a derived class's name appears in the
                // message.
                resultVo.Message = GetType().Name + " : " + ex.Message;
            }
            finally
            {
                // This runs on every exit from the try, including its early returns and
                // exceptions, so OrderBy is back to DefaultOrderBy after each listing. It does not
                // run for the date-order error above, which returns before the try.
                this.OrderBy = this.DefaultOrderBy; //re inicializamos
            }

            return resultVo;
        }

        
        //--------------------------------------------------------------------
        //---                         UPDATES                  ---------------
        //--------------------------------------------------------------------

        /// <summary>
        /// Actualiza el campo : Factura_Numero y Sociedad_Codigo de la FAT_02 FRA200... por el que tenga la cabecera de ALBARANES ALB102...
        /// </summary>
        /// <param name="_FacturaNumero">Número de factura.</param>
        /// <param name="_Valores">Lista de números de ALbaranes...</param>           
        /// <param name="_tx">Referencia TransaccionVO</param>
        public virtual ResultVO ActualizarCampoFacturaSegunAlbaranes(long _FacturaNumero, string _SociedadCodigo, BindingList<long> _Valores, 
                                                                        TransaccionVO _tx = null)
        {
            // Lists of up to 999 ids go in a single UPDATE. A list of exactly 1000 takes the
            // chunking branch and ends up as one chunk of 1000.
            if (_Valores.Count < 1000)
            {
                return ActualizarCampoFacturaSegunAlbaranes2(_FacturaNumero, _SociedadCodigo, _Valores, _tx);
            }
            else
            {
                // The ids are split, in order, into chunks of at most 1000. For example, 2500 ids
                // give chunks of 1000, 1000 and 500, so there are three UPDATE calls.
                List<BindingList<long>> blAux = new List<BindingList<long>>();
                BindingList<long> bl1 = null;

                for (int i = 0; i < _Valores.Count; i++)
                {
                    if (bl1 == null)
                    {
                        bl1 = new BindingList<long>();
                    }
                    bl1.Add(_Valores[i]);

                    // Once a chunk is full it is stored, and bl1 is cleared so the next id starts
                    // a new chunk.
                    if (bl1.Count == 1000)
                    {
                        blAux.Add(bl1);
                        bl1 = null;
                    }
                }

                // This stores the last partial chunk. When the count is an exact multiple of 1000,
                // bl1 is already null here and nothing is added.
                if (bl1 != null)
                {
                    if (bl1.Count > 0)
                    {
                        blAux.Add(bl1);
                    }
                }

                for (int i = 0; i < blAux.Count; i++)
                {
                    bl1 = blAux[i];
                    
                    // Every chunk uses the same _tx, and the loop stops at the first failing
                    // chunk. This method does not undo the chunks that already ran.
                    ResultVO resAux = ActualizarCampoFacturaSegunAlbaranes2(_FacturaNumero, _SociedadCodigo, bl1, _tx);
                    if (!resAux.Ok)
                    {
                        return resAux;
                    }
                }
                // The success result is built here, so the row counts from the individual chunk
                // updates are not carried into it.
                return new ResultVO(true, "", 0, ResultVoTipoEn.Intercambio);
            }
        }

        /// <summary>
        /// Actualiza el campo : Factura_Numero y Sociedad_Codigo de la FAT_02 FRA200... por el que tenga la cabecera de ALBARANES ALB102...
        /// </summary>
        /// <param name="_FacturaNumero">Número de factura.</param>
        /// <param name="_Valores">Lista de números de ALbaranes...</param>           
        /// <param name="_tx">Referencia TransaccionVO</param>
        public virtual ResultVO ActualizarCampoFacturaSegunAlbaranes2(long _FacturaNumero, string _SociedadCodigo, BindingList<long> _Valores, 
                                                                        TransaccionVO _tx = null)
        {
            ResultVO resultado = new ResultVO();
            resultado.Ok = false;            
            // A null list fails with Ok = false and no database access.
            if (_Valores == null)
            {
                resultado.Message = "ERROR AL EXISTIR BIDINGLIST VACÍO, CONTACTE CON EL ÁREA DE INFORMÁTICA.";
                return resultado;
            }
            // An empty list returns Ok = true with the message still set, and no command is run.
            if (_Valores.Count < 1)
            {
                resultado.Message = "ERROR AL EXISTIR 0 ELEMENTOS EN EL BIDINGLIST, CONTACTE CON EL ÁREA DE INFORMÁTICA.";
                resultado.Ok = true;                
                return resultado;
            }                

            try
            {
                //ALBARANES                 
                String query = "UPDATE AlbaranesCab SET Factura_Numero = @FacturaNumero, Sociedad_Codigo = @SociedadCodigo ";
                // Each id is written as a comma followed by its number, so the list starts with a
                // stray comma that the Replace below removes. For example, ids 5 and 9 give "IN
                // (,5,9)", which becomes "IN (5,9)".
                query += " WHERE Id IN (";
                    
                for (int i = 0; i < _Valores.Count; i++)
                {
                    query = query + "," + _Valores[i].ToString();                    
                }

                query += ")";                

                query = query.Replace("(,", "(");
               
                // The ids are part of the SQL text; only the invoice number and company code are
                // passed as parameters.
                using (ResultVO<TransaccionVO> txRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!txRes.Ok)
                    {
                        return new ResultVO<AlbaranVO>(txRes);
                    }
                    SqlTransaction tx = txRes.Value.Tx;

                    SqlCommand cmd;
                    if (tx == null)
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn, tx);
                    }

                    cmd.Parameters.Add(new SqlParameter("FacturaNumero", _FacturaNumero));
                    cmd.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));

                    TelmedorLog.TraceDB("", cmd);

                    // Procesados is the number of rows changed. Ids that match no row are left out
                    // of the count, and no error is raised for them.
                    resultado.Procesados = cmd.ExecuteNonQuery();

                    ResultVO resCom = UbDc.TransaccionFinalizar2(txRes.Value, true);
                    if (!resCom.Ok)
                    {
                        return new ResultVO<AlbaranVO>(resCom);
                    }
                }

                resultado.Ok = true;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                resultado.Message = GetType().Name + " : " + ex.Message;
            }
            return resultado;
        }

        public virtual ResultVO SOLO_PARA_ENSAYO_NO_UTILIZAR_NUNCA(TransaccionVO _tx = null)
        {
            // Sets Sociedad_Codigo to '0002' on every AlbaranesCab row of series 'TOP-002' whose
            // company code is '0001' or null. It takes no filter from the caller beyond the
            // transaction.
            ResultVO resultado = new ResultVO();
            resultado.Ok = false;

            try
            {
                //ALBARANES                                         
                String query = "update AlbaranesCab set Sociedad_Codigo = @SociedadCodigo where Serie = 'TOP-002' and (Sociedad_Codigo = '0001' or Sociedad_Codigo is null)";
                
                using (ResultVO<TransaccionVO> txRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!txRes.Ok)
                    {
                        return new ResultVO<AlbaranVO>(txRes);
                    }
                    SqlTransaction tx = txRes.Value.Tx;

                    SqlCommand cmd;
                    if (tx == null)
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn, tx);
                    }
                    cmd.Parameters.Add(new SqlParameter("SociedadCodigo", "0002"));

                    TelmedorLog.TraceDB("", cmd);

                    // Procesados reports how many rows were reassigned; a second run finds none,
                    // because the rows no longer match '0001' or null.
                    resultado.Procesados = cmd.ExecuteNonQuery();

                    ResultVO resCom = UbDc.TransaccionFinalizar2(txRes.Value, true);
                    if (!resCom.Ok)
                    {
                        return new ResultVO<AlbaranVO>(resCom);
                    }
                }

                resultado.Ok = true;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                resultado.Message = GetType().Name + " : " + ex.Message;
            }
            return resultado;
        }

        /// <summary>
        /// Todas la operaciones están terminadas y el albarán está cerrado. Grabamos el peso y obtenemos lso suplementos de coste si los necesita
        /// </summary>        
        public virtual ResultVO ActualizarPesoDeclaradoSiEsMayorPorExpedicion(AlbaranVO _Alb,                                                                                          
                                                                                        TransaccionVO _tx = null)
        {
            ResultVO resultado = new ResultVO();
            resultado.Ok = false;

            try
            {
                //SUSTITUTIVO
                String query = "UPDATE AlbaranesCab set Peso = @Peso";
                // This writes Peso to every row of the expedition on that route that has no
                // CecoCentralizador_Codigo. A row only changes when its stored weight is null or lower.
                query += " WHERE Expedicion_Numero = @Expedicion_Numero And Ruta_Codigo = @Ruta_Codigo And CecoCentralizador_Codigo Is Null";
                query += " And (Peso Is Null Or Peso < @Peso)";
                                
                using (ResultVO<TransaccionVO> txRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!txRes.Ok)
                    {
                        return new ResultVO<AlbaranVO>(txRes);
                    }
                    SqlTransaction tx = txRes.Value.Tx;

                    SqlCommand cmd;
                    if (tx == null)
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn, tx);
                    }

                    // The same value is both written and compared against. With a new weight of
                    // 15, a row holding 12 or null becomes 15, while a row holding 15 or 20 is
                    // left as it is.
                    cmd.Parameters.Add(new SqlParameter("Peso", _Alb.Peso));
                    cmd.Parameters.Add(new SqlParameter("PesoDeclarado", _Alb.Peso));

                    cmd.Parameters.Add(new SqlParameter("Expedicion_Numero", _Alb.ExpedicionNumero));
                    cmd.Parameters.Add(new SqlParameter("Ruta_Codigo", _Alb.RutaCodigo));

                    TelmedorLog.TraceDB("", cmd);

                    // Procesados can be 0 with Ok = true when every matching row already holds an
                    // equal or higher weight.
                    resultado.Procesados = cmd.ExecuteNonQuery();

                    ResultVO resCom = UbDc.TransaccionFinalizar2(txRes.Value, true);
                    if (!resCom.Ok)
                    {
                        return new ResultVO<AlbaranVO>(resCom);
                    }
                }

                resultado.Ok = true;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                resultado.Message = GetType().Name + " : " + ex.Message;
            }
            return resultado;
        }

        /// <summary>
        /// Todas la operaciones están terminadas y el albarán está cerrado. Grabamos el peso y obtenemos lso suplementos de coste si los necesita
        /// </summary>        
        public virtual ResultVO ActualizarCentralPesosYMedidasPorExpedicion(AlbaranVO _Alb,
                                                                                        TransaccionVO _tx = null)
        {
            ResultVO resultado = new ResultVO();
            resultado.Ok = false;

            try
            {
                //SUSTITUTIVO
                //do not reset
                String query = "UPDATE AlbaranesCab set CentralAlto = @CentralAlto, CentralAncho = @CentralAncho, CentralLargo = @CentralLargo";
                query += ", CentralPeso = @CentralPeso, CentralPesoVolumetrico = @CentralPesoVolumetrico";
                // KPesoDescarga_EnVisor is filled only while it is null; later calls keep the
                // first value. For example, with the column null and Peso 15 it becomes 15, and a
                // later call with Peso 18 leaves it at 15. The Central* columns are overwritten on
                // every call.
                query += ", KPesoDescarga_EnVisor = Case When KPesoDescarga_EnVisor Is Null Then @Peso Else KPesoDescarga_EnVisor End ";
                // The rows chosen are the same as in the weight update above: every row of the
                // expedition on that route that has no CecoCentralizador_Codigo.
                query += " WHERE Expedicion_Numero = @Expedicion_Numero And Ruta_Codigo = @Ruta_Codigo And CecoCentralizador_Codigo Is Null";

                using (ResultVO<TransaccionVO> txRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!txRes.Ok)
                    {
                        return new ResultVO<AlbaranVO>(txRes);
                    }
                    SqlTransaction tx = txRes.Value.Tx;

                    SqlCommand cmd;
                    if (tx == null)
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn, tx);
                    }

                    cmd.Parameters.Add(new SqlParameter("CentralAlto", _Alb.CentralAlto));
                    cmd.Parameters.Add(new SqlParameter("CentralAncho", _Alb.CentralAncho));
                    cmd.Parameters.Add(new SqlParameter("CentralLargo", _Alb.CentralLargo));
                    cmd.Parameters.Add(new SqlParameter("CentralPeso", _Alb.CentralPeso));
                    cmd.Parameters.Add(new SqlParameter("Peso", _Alb.Peso));
                    // The CentralPesoVolumetrico column is filled from _Alb.PesoVolumetrico.
                    cmd.Parameters.Add(new SqlParameter("CentralPesoVolumetrico", _Alb.PesoVolumetrico));

                    cmd.Parameters.Add(new SqlParameter("Expedicion_Numero", _Alb.ExpedicionNumero));
                    cmd.Parameters.Add(new SqlParameter("Ruta_Codigo", _Alb.RutaCodigo));

                    TelmedorLog.TraceDB("", cmd);

                    resultado.Procesados = cmd.ExecuteNonQuery();

                    ResultVO resCom = UbDc.TransaccionFinalizar2(txRes.Value, true);
                    if (!resCom.Ok)
                    {
                        return new ResultVO<AlbaranVO>(resCom);
                    }
                }

                resultado.Ok = true;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                resultado.Message = GetType().Name + " : " + ex.Message;
            }
            return resultado;
        }


        public virtual ResultVO ActualizarDepartamentoCodigo(AlbaranVO _Alb, string _DepartamentoCodigo, 
                                                                                        TransaccionVO _tx = null)
        {
            ResultVO resultado = new ResultVO();
            resultado.Ok = false;

            // The method refuses an Id below 1 before opening any transaction.
            if (_Alb.Id < 1)
            {
                resultado.Ok = false;
                resultado.Message = "Albaranes ActualizarDepartamentoCodigo Error : El Id no puede ser : " + _Alb.Id.ToString();
                return resultado;
            }

            try
            {                
                String query = "UPDATE AlbaranesCab set Departamento_Codigo = @DepartamentoCodigo";
                // All three values must match the stored row. If Albaran or the client code differ
                // from the row with this Id, nothing is updated, and Procesados is 0 while Ok is
                // still true.
                query += " WHERE Albaran = @Albaran AND Cliente_Origen = @Cliente_Origen AND Id = @Id";

                using (ResultVO<TransaccionVO> txRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!txRes.Ok)
                    {
                        return new ResultVO<AlbaranVO>(txRes);
                    }
                    SqlTransaction tx = txRes.Value.Tx;

                    SqlCommand cmd;
                    if (tx == null)
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn, tx);
                    }

                    cmd.Parameters.Add(new SqlParameter("DepartamentoCodigo", _DepartamentoCodigo));
                    cmd.Parameters.Add(new SqlParameter("Albaran", _Alb.Albaran));
                    // Cliente_Origen is compared with _Alb.ClienteCodigo.
                    cmd.Parameters.Add(new SqlParameter("Cliente_Origen", _Alb.ClienteCodigo));
                    cmd.Parameters.Add(new SqlParameter("Id", _Alb.Id));

                    TelmedorLog.TraceDB("", cmd);

                    resultado.Procesados = cmd.ExecuteNonQuery();

                    ResultVO resCom = UbDc.TransaccionFinalizar2(txRes.Value, true);
                    if (!resCom.Ok)
                    {
                        return new ResultVO<AlbaranVO>(resCom);
                    }
                }

                resultado.Ok = true;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                resultado.Message = GetType().Name + " ActualizarDepartamentoCodigo : " + ex.Message;
            }
            return resultado;
        }

        public virtual ResultVO ActualizarCecoCodigo(AlbaranVO _Alb, string _CecoCodigo,
                                                                                        TransaccionVO _tx = null)
        {
            ResultVO resultado = new ResultVO();
            resultado.Ok = false;

            // The same Id guard as in ActualizarDepartamentoCodigo applies before any database
            // access.
            if (_Alb.Id < 1)
            {
                resultado.Ok = false;
                resultado.Message = "Albaranes ActualizarDepartamentoCodigo Error : El Id no puede ser : " + _Alb.Id.ToString();
                return resultado;
            }

            try
            {
                String query = "UPDATE AlbaranesCab set CecoCodigo = @CecoCodigo";
                // The row is matched on Albaran, client and Id together, as in the department
                // update, so a mismatch updates nothing and still returns Ok.
                query += " WHERE Albaran = @Albaran AND Cliente_Origen = @Cliente_Origen AND Id = @Id";

                using (ResultVO<TransaccionVO> txRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!txRes.Ok)
                    {
                        return new ResultVO<AlbaranVO>(txRes);
                    }
                    SqlTransaction tx = txRes.Value.Tx;

                    SqlCommand cmd;
                    if (tx == null)
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn, tx);
                    }

                    cmd.Parameters.Add(new SqlParameter("CecoCodigo", _CecoCodigo));
                    cmd.Parameters.Add(new SqlParameter("Albaran", _Alb.Albaran));
                    cmd.Parameters.Add(new SqlParameter("Cliente_Origen", _Alb.ClienteCodigo));
                    cmd.Parameters.Add(new SqlParameter("Id", _Alb.Id));

                    TelmedorLog.TraceDB("", cmd);

                    resultado.Procesados = cmd.ExecuteNonQuery();

                    ResultVO resCom = UbDc.TransaccionFinalizar2(txRes.Value, true);
                    if (!resCom.Ok)
                    {
                        return new ResultVO<AlbaranVO>(resCom);
                    }
                }

                resultado.Ok = true;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                resultado.Message = GetType().Name + " ActualizarCecoCodigo : " + ex.Message;
            }
            return resultado;
        }

        public virtual ResultVO ActualizarClienteCodigo(AlbaranVO _Alb, string _ClienteCodigo,
                                                                                        TransaccionVO _tx = null)
        {
            ResultVO resultado = new ResultVO();
            resultado.Ok = false;

            try
            {
                String query = "UPDATE AlbaranesCab set Cliente_Codigo = @Cliente_Codigo";
                // Only Albaran is matched; there is no Id guard or client condition, so every
                // header row with that Albaran value gets the new client code.
                query += " WHERE Albaran = @Albaran";

                using (ResultVO<TransaccionVO> txRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!txRes.Ok)
                    {
                        return new ResultVO<AlbaranVO>(txRes);
                    }
                    SqlTransaction tx = txRes.Value.Tx;

                    SqlCommand cmd;
                    if (tx == null)
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(query, txRes.Value.Cnn, tx);
                    }

                    cmd.Parameters.Add(new SqlParameter("Cliente_Codigo", _ClienteCodigo));
                    cmd.Parameters.Add(new SqlParameter("Albaran", _Alb.Albaran));

                    TelmedorLog.TraceDB("", cmd);

                    // Procesados can be more than 1 when several header rows share the same
                    // Albaran value.
                    resultado.Procesados = cmd.ExecuteNonQuery();

                    ResultVO resCom = UbDc.TransaccionFinalizar2(txRes.Value, true);
                    if (!resCom.Ok)
                    {
                        return new ResultVO<AlbaranVO>(resCom);
                    }
                }

                resultado.Ok = true;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                // The method name is added after the runtime type name so the message shows which
                // update failed.
                resultado.Message = GetType().Name + " ActualizarClienteCodigo : " + ex.Message;
            }
            return resultado;
        }


    }
}
