/*
 * Reads and updates rows of the CrmEmpresas table on SQL Server and turns reader rows into
 * CrmEmpresaVO or the lighter CrmEmpVO. Each listing method starts from one of two SELECT texts,
 * appends a parameterised WHERE and maps every row with the matching Regis method. Query gives the
 * full record with lookup names joined in, and Query2 gives a short projection. The four methods
 * that run their own command share one sequence: start or join a transaction through
 * UbDc.TransaccionIniciar2, bind the command to that connection and transaction, trace it, execute
 * it, then call TransaccionFinalizar2. Each step that is not Ok ends the call with a failed
 * ResultVO. Init describes the table's columns to the base class, and the short methods at the end
 * hand WHERE fragments or column names to base-class helpers.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using System.Data;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data Access Layer de la tabla CrmEmpresas.
    /// </summary>
    public class CrmEmpresasDAL : BaseDAL<CrmEmpresaVO>
    {
        #region Constructor
        /// <summary>
        /// Nothing is prepared here; the column layout and the data context are built in Init.
        /// </summary>
        public CrmEmpresasDAL()
        {
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Full SELECT for CrmEmpresaVO: every CrmEmpresas column plus four descriptive names taken
        /// from LEFT JOINs. A company whose code has no match in a lookup source is still returned,
        /// with that alias NULL. The text has no WHERE and ends without trailing whitespace, which
        /// is why callers put spaces before the clause they append. Column names and aliases here
        /// must stay in step with those read in CrmEmpresaRegis.
        /// </summary>
        private string Query()
        {
        
            return @"SELECT CrmEmpresas.Id, 
                    CrmEmpresas.RazonSocial, 
                    CrmEmpresas.NombreFenlarexl, 
                    CrmEmpresas.IdentificacionFiscal, 
                    CrmEmpresas.Via, 
                    CrmEmpresas.Direccion, 
                    CrmEmpresas.Numero, 
                    CrmEmpresas.Piso, 
                    CrmEmpresas.Telefono1, 
                    CrmEmpresas.Telefono2, 
                    CrmEmpresas.Email, 
                    CrmEmpresas.Web, 
                    CrmEmpresas.Fax, 
                    CrmEmpresas.Poblacion, 
                    CrmEmpresas.Provincia, 
                    CrmEmpresas.CodigoPostal, 
                    CrmEmpresas.GrupoCodigo, 
                    CrmEmpresas.FranquiciaCodigo, 
                    CrmEmpresas.Observaciones, 
                    CrmEmpresas.EstadoCodigo, 
                    CrmEmpresas.Alta, 
                    CrmEmpresas.Codigo, 
                    CrmEmpresas.FormaPagoCodigo, 
                    CrmEmpresas.FacturacionAnual, 
                    CrmEmpresas.PersonaCodigo, 
                    CrmEmpresas.ContactoPrincipal, 
                    CrmEmpresas.LocalUsa, 
                    CrmEmpresas.LocalCantidad, 
                    CrmEmpresas.NacionalUsa, 
                    CrmEmpresas.NacionalCantidad, 
                    CrmEmpresas.CargaUsa, 
                    CrmEmpresas.CargaCantidad, 
                    CrmEmpresas.InternacionalUsa, 
                    CrmEmpresas.InternacionalCantidad, 
                    CrmEmpresas.UrgenteUsa, 
                    CrmEmpresas.UrgenteCantidad, 
                    CrmEmpresas.ValijaDiariaUsa, 
                    CrmEmpresas.ValijaDiariaCantidad, 
                    CrmEmpresas.ValijaSemanalUsa, 
                    CrmEmpresas.ValijaSemanalCantidad, 
                    CrmEmpresas.ValijaMensualUsa, 
                    CrmEmpresas.ValijaMensualCantidad, 
                    CrmEmpresas.SobreUsa, 
                    CrmEmpresas.SobreCantidad, 
                    CrmEmpresas.PaquetesUsa, 
                    CrmEmpresas.PaquetesCantidad, 
                    CrmEmpresas.PaquetesKilos, 
                    CrmEmpresas.ZonaCodigo, 
                    CrmEmpresas.ActividadCodigo, 
                    CrmEmpresas.Visto, 
                    CrmEmpresas.Intransferible, 
                    CrmEmpresas.SeguroPorcentaje, 
                    CrmEmpresas.Borrado, 
                    CrmEmpresas.Activo, 
                    CrmEmpresas.Creado, 
                    CrmEmpresas.Modificado, 
                    CrmEmpresas.GUID, 
                    CrmEmpresasEstadosDetallesCodigos.Descripcion AS EstadoNombre,
                    CrmEmpresasPagosFormaCodigos.Descripcion AS PagoFormaNombre,
                    CrmEmpresasActividadCodigos.Nombre AS ActividadNombre,
                    CrmEmpresasPersonas.Nombre AS PersonaNombre
                FROM CrmEmpresas
                LEFT JOIN CrmEmpresaEstadosDAL AS CrmEmpresasEstadosDetallesCodigos ON CrmEmpresasEstadosDetallesCodigos.Codigo=CrmEmpresas.EstadoCodigo
                LEFT JOIN CrmPagoFormaView AS CrmEmpresasPagosFormaCodigos ON CrmEmpresasPagosFormaCodigos.Codigo=CrmEmpresas.FormaPagoCodigo 
                LEFT JOIN CrmActividadesCodigos AS CrmEmpresasActividadCodigos ON CrmEmpresasActividadCodigos.Codigo=CrmEmpresas.ActividadCodigo 
                LEFT JOIN Personal AS CrmEmpresasPersonas ON CrmEmpresasPersonas.Codigo=CrmEmpresas.PersonaCodigo";
        }


        /// <summary>
        /// Short SELECT used by ListadoCrmEmpresasRapida: only the columns CrmEmpresaRegis2 reads,
        /// plus the salesperson name from one LEFT JOIN on Personal. If a column is dropped here
        /// while CrmEmpresaRegis2 still reads it, the reader's lookup by name throws
        /// IndexOutOfRangeException, and the caller's catch turns that into a failed result.
        /// </summary>
        private string Query2()
        {

            return @"SELECT CrmEmpresas.Id, 
                    CrmEmpresas.RazonSocial, 
                    CrmEmpresas.NombreFenlarexl,  
                    CrmEmpresas.Visto, 
                    CrmEmpresas.Intransferible,   
                    CrmEmpresas.Borrado, 
                    CrmEmpresas.PersonaCodigo,
                    CrmEmpresasPersonas.Nombre AS PersonaNombre,
                    CrmEmpresas.Activo, 
                    CrmEmpresas.Creado, 
                    CrmEmpresas.Modificado                   
                FROM CrmEmpresas
                LEFT JOIN Personal AS CrmEmpresasPersonas ON CrmEmpresasPersonas.Codigo=CrmEmpresas.PersonaCodigo";
        }
        #endregion
        #region Registro

        /// <summary>
        /// Maps one Query row to a CrmEmpresaVO. NULL handling differs by column type. Text becomes
        /// an empty string, because DBNull.ToString returns String.Empty. Counts and amounts become
        /// 0 or 0.0M, flags become false, and dates become 1 January 1900. The non-NULL casts are
        /// unboxing casts and need the exact stored type: Id must be bigint, quantities and Visto
        /// int, amounts decimal. A smallint Visto, for example, would throw InvalidCastException.
        /// </summary>
        private static CrmEmpresaVO CrmEmpresaRegis(SqlDataReader r)
        {
            return new CrmEmpresaVO
            {
                Id = (r["Id"] == DBNull.Value ? 0 : (long)r["Id"]),
                RazonSocial = r["RazonSocial"].ToString(),
                NombreFenlarexl = r["NombreFenlarexl"].ToString(),
                IdentificacionFiscal = r["IdentificacionFiscal"].ToString(),
                Via = r["Via"].ToString(),
                Direccion = r["Direccion"].ToString(),
                Numero = r["Numero"].ToString(),
                Piso = r["Piso"].ToString(),
                Telefono1 = r["Telefono1"].ToString(),
                Telefono2 = r["Telefono2"].ToString(),
                Email = r["Email"].ToString(),
                Web = r["Web"].ToString(),
                Fax = r["Fax"].ToString(),
                Poblacion = r["Poblacion"].ToString(),
                Provincia = r["Provincia"].ToString(),
                CodigoPostal = r["CodigoPostal"].ToString(),
                GrupoCodigo = r["GrupoCodigo"].ToString(),
                FranquiciaCodigo = r["FranquiciaCodigo"].ToString(),
                Observaciones = r["Observaciones"].ToString(),
                EstadoCodigo = r["EstadoCodigo"].ToString(),
                Alta = (r["Alta"] == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)r["Alta"]),
                Codigo = r["Codigo"].ToString(),
                FormaPagoCodigo = r["FormaPagoCodigo"].ToString(),
                FacturacionAnual = (r["FacturacionAnual"] == DBNull.Value ? 0.0M : (decimal)r["FacturacionAnual"]),
                PersonaCodigo = r["PersonaCodigo"].ToString(),
                ContactoPrincipal = r["ContactoPrincipal"].ToString(),
                LocalUsa = (r["LocalUsa"] != DBNull.Value && (bool)r["LocalUsa"]),
                LocalCantidad = (r["LocalCantidad"] == DBNull.Value ? 0 : (int)r["LocalCantidad"]),
                NacionalUsa = (r["NacionalUsa"] != DBNull.Value && (bool)r["NacionalUsa"]),
                NacionalCantidad = (r["NacionalCantidad"] == DBNull.Value ? 0 : (int)r["NacionalCantidad"]),
                CargaUsa = (r["CargaUsa"] != DBNull.Value && (bool)r["CargaUsa"]),
                CargaCantidad = (r["CargaCantidad"] == DBNull.Value ? 0 : (int)r["CargaCantidad"]),
                InternacionalUsa = (r["InternacionalUsa"] != DBNull.Value && (bool)r["InternacionalUsa"]),
                InternacionalCantidad = (r["InternacionalCantidad"] == DBNull.Value ? 0 : (int)r["InternacionalCantidad"]),
                UrgenteUsa = (r["UrgenteUsa"] != DBNull.Value && (bool)r["UrgenteUsa"]),
                UrgenteCantidad = (r["UrgenteCantidad"] == DBNull.Value ? 0 : (int)r["UrgenteCantidad"]),
                ValijaDiariaUsa = (r["ValijaDiariaUsa"] != DBNull.Value && (bool)r["ValijaDiariaUsa"]),
                ValijaDiariaCantidad = (r["ValijaDiariaCantidad"] == DBNull.Value ? 0 : (int)r["ValijaDiariaCantidad"]),
                ValijaSemanalUsa = (r["ValijaSemanalUsa"] != DBNull.Value && (bool)r["ValijaSemanalUsa"]),
                ValijaSemanalCantidad = (r["ValijaSemanalCantidad"] == DBNull.Value ? 0 : (int)r["ValijaSemanalCantidad"]),
                ValijaMensualUsa = (r["ValijaMensualUsa"] != DBNull.Value && (bool)r["ValijaMensualUsa"]),
                ValijaMensualCantidad = (r["ValijaMensualCantidad"] == DBNull.Value ? 0 : (int)r["ValijaMensualCantidad"]),
                SobreUsa = (r["SobreUsa"] != DBNull.Value && (bool)r["SobreUsa"]),
                SobreCantidad = (r["SobreCantidad"] == DBNull.Value ? 0 : (int)r["SobreCantidad"]),
                PaquetesUsa = (r["PaquetesUsa"] != DBNull.Value && (bool)r["PaquetesUsa"]),
                PaquetesCantidad = (r["PaquetesCantidad"] == DBNull.Value ? 0 : (int)r["PaquetesCantidad"]),
                PaquetesKilos = (r["PaquetesKilos"] == DBNull.Value ? 0.0M : (decimal)r["PaquetesKilos"]),
                ZonaCodigo = r["ZonaCodigo"].ToString(),
                ActividadCodigo = r["ActividadCodigo"].ToString(),
                Visto = (r["Visto"] == DBNull.Value ? 0 : (int)r["Visto"]),
                Intransferible = (r["Intransferible"] != DBNull.Value && (bool)r["Intransferible"]),
                SeguroPorcentaje = (r["SeguroPorcentaje"] == DBNull.Value ? 0.0M : (decimal)r["SeguroPorcentaje"]),
                Borrado = (r["Borrado"] != DBNull.Value && (bool)r["Borrado"]),
                Activo = (r["Activo"] != DBNull.Value && (bool)r["Activo"]),
                Creado = (r["Creado"] == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)r["Creado"]),
                Modificado = (r["Modificado"] == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)r["Modificado"]),
                GUID = r["GUID"].ToString(),
                EstadoNombre = r["EstadoNombre"].ToString(),
                PagoFormaNombre = r["PagoFormaNombre"].ToString(),
                ActividadNombre = r["ActividadNombre"].ToString(),
                PersonaNombre = r["PersonaNombre"].ToString()
            };
        }

        /// <summary>
        /// Maps a Query2 row to CrmEmpVO with the same NULL defaults as CrmEmpresaRegis, reading
        /// only the eleven columns Query2 selects.
        /// </summary>
        private static CrmEmpVO CrmEmpresaRegis2(SqlDataReader r)
        {
            return new CrmEmpVO
            {
                Id = (r["Id"] == DBNull.Value ? 0 : (long)r["Id"]),
                RazonSocial = r["RazonSocial"].ToString(),
                NombreFenlarexl = r["NombreFenlarexl"].ToString(),
                Visto = (r["Visto"] == DBNull.Value ? 0 : (int)r["Visto"]),
                Intransferible = (r["Intransferible"] != DBNull.Value && (bool)r["Intransferible"]),
                Borrado = (r["Borrado"] != DBNull.Value && (bool)r["Borrado"]),
                PersonaCodigo = r["PersonaCodigo"].ToString(),
                PersonaNombre = r["PersonaNombre"].ToString(),
                Activo = (r["Activo"] != DBNull.Value && (bool)r["Activo"]),
                Creado = (r["Creado"] == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)r["Creado"]),
                Modificado = (r["Modificado"] == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)r["Modificado"])
            };
        }

        #endregion


        #region Métodos públicos

        public ResultVO<BindingList<CrmEmpresaVO>> ListadoCrmEmpresaPorVendedorPorBorrado(string _PersonaCodigo,bool _Borrado, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<CrmEmpresaVO>> RVO = new ResultVO<BindingList<CrmEmpresaVO>>();
            // Ok stays false unless the end of the try is reached; the catch path relies on this
            // too.
            RVO.Ok = false;
            try
            {
                string cSQL = Query();
                // The leading spaces keep WHERE apart from the last JOIN line of Query, which has
                // no trailing whitespace. Both values go in as parameters, not into the SQL text.
                cSQL += $"    WHERE CrmEmpresas.PersonaCodigo=@PersonaCodigo AND CrmEmpresas.Borrado=@Borrado";


                // TransaccionIniciar2 receives the caller's transaction or null. The using
                // disposes the returned result when the block exits, and that includes the early
                // returns below.
                using (ResultVO<TransaccionVO> RVTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!RVTx.Ok)
                    {
                        return new ResultVO<BindingList<CrmEmpresaVO>>(RVTx);
                    }

                    SqlTransaction oTx = RVTx.Value.Tx;
                    // SqlClient throws InvalidOperationException when a command runs on a
                    // connection with a pending local transaction but does not carry it. That is
                    // why the transaction is attached whenever one exists.
                    SqlCommand SQLComm = (oTx == null ? new SqlCommand(cSQL, RVTx.Value.Cnn) : new SqlCommand(cSQL, RVTx.Value.Cnn, oTx));
                    SQLComm.Parameters.Add(new SqlParameter("@PersonaCodigo", _PersonaCodigo));
                    SQLComm.Parameters.Add(new SqlParameter("@Borrado", _Borrado));
                    TelmedorLog.TraceDB("", SQLComm);
                    // The reader's using closes it before the transaction step below, so the
                    // connection has no open reader at that point.
                    using (SqlDataReader r = SQLComm.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            RVO.Value.Add(CrmEmpresaRegis(r));
                            // Rows are counted as they are mapped; three matching companies give
                            // Value.Count 3 and Procesados 3.
                            RVO.Procesados += 1;
                        }
                    }

                    // ubConvert.Resultado is checked after all rows are mapped; if it is not Ok,
                    // its result is returned and TransaccionFinalizar2 is not reached in this
                    // call.
                    ResultVO treVO = ubConvert.Resultado();
                    if (!treVO.Ok)
                    {
                        return new ResultVO<BindingList<CrmEmpresaVO>>(treVO);
                    }
                    // Finalizing is the last step inside the using. If it fails, an error result
                    // is returned in place of the list, so rows already read are not handed back.
                    ResultVO RVFinalizar = UbDc.TransaccionFinalizar2(RVTx.Value, true);
                    if (!RVFinalizar.Ok)
                    {
                        return new ResultVO<BindingList<CrmEmpresaVO>>(RVFinalizar);
                    }
                }

                RVO.Ok = true;
            }
            catch (Exception ex)
            {
                RVO.Ok = false;
                // GetType() gives the runtime type, so the message reads "CrmEmpresasDAL: "
                // followed by the exception text, or a subclass's name when one is used.
                RVO.Message = $"{GetType().Name}: {ex.Message}";
            }
            finally
            {
                OrderBy = DefaultOrderBy; // devolver el 'orden por' al estado por defecto para todas las demás consultas que está llamando en el programa
            }
            return RVO;
        }


        /// <summary>
        /// Lists the short CrmEmpVO projection filtered by Borrado, and by salesperson only when
        /// _PersonaCodigo has non-whitespace text. For example, _PersonaCodigo "  " with _Borrado
        /// false returns every company whose Borrado is false. "ABC" returns only the companies
        /// whose PersonaCodigo is ABC.
        /// </summary>
        public ResultVO<BindingList<CrmEmpVO>> ListadoCrmEmpresasRapida(string _PersonaCodigo, bool _Borrado, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<CrmEmpVO>> RVO = new ResultVO<BindingList<CrmEmpVO>>();
            RVO.Ok = false;
            try
            {
                string cSQL = Query2();
                cSQL += $"    WHERE CrmEmpresas.Borrado= @Borrado";
                // This test and the one before adding @PersonaCodigo must stay identical, so the
                // SQL never names a parameter that was not added.
                if(!string.IsNullOrWhiteSpace(_PersonaCodigo))
                { 
                cSQL += $"   AND CrmEmpresas.PersonaCodigo=@PersonaCodigo";
                }

                using (ResultVO<TransaccionVO> RVTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!RVTx.Ok)
                    {
                        return new ResultVO<BindingList<CrmEmpVO>>(RVTx);
                    }

                    SqlTransaction oTx = RVTx.Value.Tx;
                    SqlCommand SQLComm = (oTx == null ? new SqlCommand(cSQL, RVTx.Value.Cnn) : new SqlCommand(cSQL, RVTx.Value.Cnn, oTx));
                    SQLComm.Parameters.Add(new SqlParameter("@Borrado", _Borrado));
                    if (!string.IsNullOrWhiteSpace(_PersonaCodigo))
                    {
                        SQLComm.Parameters.Add(new SqlParameter("@PersonaCodigo", _PersonaCodigo));
                    }
                    TelmedorLog.TraceDB("", SQLComm);
                    using (SqlDataReader r = SQLComm.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            // CrmEmpresaRegis2 is required here because Query2 lacks most of the
                            // columns CrmEmpresaRegis reads.
                            RVO.Value.Add(CrmEmpresaRegis2(r));
                            RVO.Procesados += 1;
                        }
                    }

                    ResultVO treVO = ubConvert.Resultado();
                    if (!treVO.Ok)
                    {
                        return new ResultVO<BindingList<CrmEmpVO>>(treVO);
                    }
                    ResultVO RVFinalizar = UbDc.TransaccionFinalizar2(RVTx.Value, true);
                    if (!RVFinalizar.Ok)
                    {
                        return new ResultVO<BindingList<CrmEmpVO>>(RVFinalizar);
                    }
                }

                RVO.Ok = true;
            }
            catch (Exception ex)
            {
                RVO.Ok = false;
                RVO.Message = $"{GetType().Name}: {ex.Message}";
            }
            finally
            {
                OrderBy = DefaultOrderBy; // devolver el 'orden por' al estado por defecto para todas las demás consultas que está llamando en el programa
            }
            return RVO;
        }

        /// <summary>
        /// Adds one to Visto for the company with the given Id in a single UPDATE, so the server
        /// does the increment and the value is not read and written back. Procesados receives the
        /// rows affected: 1 for an existing Id, 0 when none matches, and Ok is true in both cases.
        /// A NULL Visto stays NULL, because NULL + 1 is NULL in T-SQL.
        /// </summary>
        public virtual ResultVO VistoIncrementar(long _EmpresaId, TransaccionVO _tx = null)
        {
            ResultVO RVO = new ResultVO();
            RVO.Ok = false;
            try
            {
                string cSQL = $"UPDATE CrmEmpresas SET Visto+= 1 WHERE Id= @Id";

                using (ResultVO<TransaccionVO> RVTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!RVTx.Ok)
                    {
                        return new ResultVO<CrmEmpresaVO>(RVTx);
                    }

                    SqlTransaction oTx = RVTx.Value.Tx;
                    SqlCommand SQLComm = (oTx == null ? new SqlCommand(cSQL, RVTx.Value.Cnn) : new SqlCommand(cSQL, RVTx.Value.Cnn, oTx));
                    SQLComm.Parameters.Add(new SqlParameter("@Id", _EmpresaId));
                    TelmedorLog.TraceDB("", SQLComm);
                    // Rows affected are stored before finalizing; if finalizing fails, a new error
                    // result is returned and this count is not.
                    RVO.Procesados = SQLComm.ExecuteNonQuery();
                    ResultVO RVFinalizar = UbDc.TransaccionFinalizar2(RVTx.Value, true);
                    if (!RVFinalizar.Ok)
                    {
                        return new ResultVO<CrmEmpresaVO>(RVFinalizar);
                    }
                }

                RVO.Ok = true;
            }
            catch (Exception ex)
            {
                RVO.Ok = false;
                RVO.Message = string.Concat(GetType().Name + ": ", ex.Message);
            }
            return RVO;
        }

        /// <summary>
        /// Sets PersonaCodigo of one company to the given code. Procesados is 1 if the Id exists
        /// and 0 otherwise, with Ok true either way. Callers that must know a row changed have to
        /// check Procesados. The code is stored as given and nothing here checks it against
        /// Personal. A code with no match therefore shows an empty PersonaNombre in both listings,
        /// whose join is a LEFT JOIN.
        /// </summary>
        public virtual ResultVO AsignarVendedor(string _PesonaCodigo, long _Id, TransaccionVO _tx = null)
        {
            ResultVO RVO = new ResultVO();
            RVO.Ok = false;
            try
            {
                string cSQL = $"UPDATE CrmEmpresas SET PersonaCodigo= @PersonaCodigo WHERE Id= @Id";

                using (ResultVO<TransaccionVO> RVTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!RVTx.Ok)
                    {
                        return new ResultVO<CrmEmpresaVO>(RVTx);
                    }

                    SqlTransaction oTx = RVTx.Value.Tx;
                    SqlCommand SQLComm = (oTx == null ? new SqlCommand(cSQL, RVTx.Value.Cnn) : new SqlCommand(cSQL, RVTx.Value.Cnn, oTx));
                    // A null code leaves this parameter without a value, which SqlClient rejects
                    // when the command runs, so the catch returns Ok false.
                    SQLComm.Parameters.Add(new SqlParameter("@PersonaCodigo", _PesonaCodigo));
                    SQLComm.Parameters.Add(new SqlParameter("@Id", _Id));
                    TelmedorLog.TraceDB("", SQLComm);
                    RVO.Procesados = SQLComm.ExecuteNonQuery();
                    ResultVO RVFinalizar = UbDc.TransaccionFinalizar2(RVTx.Value, true);
                    if (!RVFinalizar.Ok)
                    {
                        return new ResultVO<CrmEmpresaVO>(RVFinalizar);
                    }
                }

                RVO.Ok = true;
            }
            catch (Exception ex)
            {
                RVO.Ok = false;
                RVO.Message = string.Concat(GetType().Name + ": ", ex.Message);
            }
            return RVO;
        }
        #endregion

        #region Métodos implementados comunes


        /// <summary>
        /// Describes each CrmEmpresas column to the base class by name, role, SQL type and length.
        /// The text lengths follow the column sizes, for example 255 for RazonSocial and 4000 for
        /// Observaciones. The DateTime, Bit, Int, BigInt and Decimal fields take 0. The whole
        /// description is built before it is passed on, so every field must be added before the
        /// final call.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("CrmEmpresas", true);
            // Id is the only field marked TipoCampo.Clave; every other field is TipoCampo.Normal.
            UBT.AddField("Id", TipoCampo.Clave, SqlDbType.BigInt, 0, 5, null);
            UBT.AddField("RazonSocial", TipoCampo.Normal, SqlDbType.NVarChar, 255, 5, null);
            UBT.AddField("NombreFenlarexl", TipoCampo.Normal, SqlDbType.NVarChar, 255, 5, null);
            UBT.AddField("IdentificacionFiscal", TipoCampo.Normal, SqlDbType.NVarChar, 25, 5, null);
            UBT.AddField("Via", TipoCampo.Normal, SqlDbType.NVarChar, 3, 5, null);
            UBT.AddField("Direccion", TipoCampo.Normal, SqlDbType.NVarChar, 100, 5, null);
            UBT.AddField("Numero", TipoCampo.Normal, SqlDbType.NVarChar, 10, 5, null);
            UBT.AddField("Piso", TipoCampo.Normal, SqlDbType.NVarChar, 10, 5, null);
            UBT.AddField("Telefono1", TipoCampo.Normal, SqlDbType.NVarChar, 30, 5, null);
            UBT.AddField("Telefono2", TipoCampo.Normal, SqlDbType.NVarChar, 30, 5, null);
            UBT.AddField("Email", TipoCampo.Normal, SqlDbType.NVarChar, 300, 5, null);
            UBT.AddField("Web", TipoCampo.Normal, SqlDbType.NVarChar, 300, 5, null);
            UBT.AddField("Fax", TipoCampo.Normal, SqlDbType.NVarChar, 15, 5, null);
            UBT.AddField("Poblacion", TipoCampo.Normal, SqlDbType.NVarChar, 100, 5, null);
            UBT.AddField("Provincia", TipoCampo.Normal, SqlDbType.NVarChar, 3, 5, null);
            UBT.AddField("CodigoPostal", TipoCampo.Normal, SqlDbType.NVarChar, 10, 5, null);
            UBT.AddField("GrupoCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 5, 5, null);
            UBT.AddField("FranquiciaCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 5, 5, null);
            UBT.AddField("Observaciones", TipoCampo.Normal, SqlDbType.NVarChar, 4000, 5, null);
            UBT.AddField("EstadoCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 5, 5, null);
            UBT.AddField("Alta", TipoCampo.Normal, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("Codigo", TipoCampo.Normal, SqlDbType.NVarChar, 8, 5, null);
            UBT.AddField("FormaPagoCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 5, 5, null);
            UBT.AddField("FacturacionAnual", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
            UBT.AddField("PersonaCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 10, 5, null);
            UBT.AddField("ContactoPrincipal", TipoCampo.Normal, SqlDbType.NVarChar, 255, 5, null);
            UBT.AddField("LocalUsa", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("LocalCantidad", TipoCampo.Normal, SqlDbType.Int, 0, 5, null);
            UBT.AddField("NacionalUsa", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("NacionalCantidad", TipoCampo.Normal, SqlDbType.Int, 0, 5, null);
            UBT.AddField("CargaUsa", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("CargaCantidad", TipoCampo.Normal, SqlDbType.Int, 0, 5, null);
            UBT.AddField("InternacionalUsa", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("InternacionalCantidad", TipoCampo.Normal, SqlDbType.Int, 0, 5, null);
            UBT.AddField("UrgenteUsa", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("UrgenteCantidad", TipoCampo.Normal, SqlDbType.Int, 0, 5, null);
            UBT.AddField("ValijaDiariaUsa", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("ValijaDiariaCantidad", TipoCampo.Normal, SqlDbType.Int, 0, 5, null);
            UBT.AddField("ValijaSemanalUsa", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("ValijaSemanalCantidad", TipoCampo.Normal, SqlDbType.Int, 0, 5, null);
            UBT.AddField("ValijaMensualUsa", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("ValijaMensualCantidad", TipoCampo.Normal, SqlDbType.Int, 0, 5, null);
            UBT.AddField("SobreUsa", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("SobreCantidad", TipoCampo.Normal, SqlDbType.Int, 0, 5, null);
            UBT.AddField("PaquetesUsa", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("PaquetesCantidad", TipoCampo.Normal, SqlDbType.Int, 0, 5, null);
            UBT.AddField("PaquetesKilos", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
            UBT.AddField("ZonaCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 5, 5, null);
            UBT.AddField("ActividadCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 10, 5, null);
            UBT.AddField("Visto", TipoCampo.Normal, SqlDbType.Int, 0, 5, null);
            UBT.AddField("Intransferible", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("SeguroPorcentaje", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
            UBT.AddField("Borrado", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("Creado", TipoCampo.Normal, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("Modificado", TipoCampo.Normal, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("GUID", TipoCampo.Normal, SqlDbType.NVarChar, 32, 5, null);

            // UBT goes to Conexiones.UbDcCrear and its result to InitBase; the ResultVO from
            // InitBase is what Init returns.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        #endregion

        #region Métodos específicos
        /// <summary>
        /// Looks up a company by its Codigo column, which Init declares as NVarChar of length 8,
        /// through the base class's single-field search.
        /// </summary>
        public ResultVO<CrmEmpresaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// The reduced list pairs Codigo as the code with RazonSocial as the description; _Activo
        /// and _tx are passed through unchanged.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("Codigo", "RazonSocial", _Activo, _tx);
        }
        public ResultVO<CrmEmpresaVO> Existe( string _RazonSocial, long _Id)
        {
            return this.BuscarPorWhere("WHERE RazonSocial = @RazonSocial AND Id=@Id", _RazonSocial, _Id);
        }
        /// <summary>
        /// Counts companies in one group. The counting methods below differ only in the column and
        /// parameter they filter on.
        /// </summary>
        public ResultVO<long> ContarRegistrosPorGrupoCodigo(string _GrupoCodigo)
        {
            return this.ContarRegistrosPorWhere("Where GrupoCodigo = @GrupoCodigo", _GrupoCodigo); 
        }
        public ResultVO<long> ContarRegistrosPorEstadoCodigo(string _EstadoCodigo)
        {
            return this.ContarRegistrosPorWhere("Where EstadoCodigo = @EstadoCodigo", _EstadoCodigo);
        }
        /// <summary>
        /// The parameter is named after the column FormaPagoCodigo, not after the method's
        /// argument.
        /// </summary>
        public ResultVO<long> ContarRegistrosPorFormaDePagoCodigo(string _FormaDePagoCodigo)
        {
            return this.ContarRegistrosPorWhere("Where FormaPagoCodigo = @FormaPagoCodigo", _FormaDePagoCodigo);
        }
        public ResultVO<long> ContarRegistrosPorActividadCodigo(string _ActividadCodigo)
        {
            return this.ContarRegistrosPorWhere("Where ActividadCodigo = @ActividadCodigo", _ActividadCodigo);
        }
        #endregion


    }
}
