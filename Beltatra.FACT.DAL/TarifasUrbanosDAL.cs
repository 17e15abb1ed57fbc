/*
 * Reads tariff data for city services from SQL Server: clients on a reduced tariff, distinct
 * article, vehicle and element codes from the tariff tables, one article by code, and a client's
 * tariff data. Every query method follows the same path. It opens or joins a transaction through
 * UbDc and builds a SqlCommand on that connection, enlisted in the transaction when there is one.
 * It then reads rows into value objects, checks ubConvert's result, finalizes the transaction and
 * wraps everything in a ResultVO whose Ok, Message and Procesados report the outcome. Init
 * declares the TarifasUrbano column map that the inherited search and list helpers at the end rely
 * on.
 */
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using System.Linq;
using System.ComponentModel;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access for the TarifasUrbano table, built on the generic BaseDAL for TarifaUrbanoVO. It
    /// also runs queries against other tables, such as Clientes and articulos.
    /// </summary>
    public class TarifasUrbanosDAL : BaseDAL<TarifaUrbanoVO>
    {
        /// <summary>
        /// One converter shared by all instances, which the row mappers use to turn column text
        /// into long, date, bool and decimal values. The mappers call ToString on each column
        /// first, so a DBNull column reaches the converter as an empty string.
        /// </summary>
        static UbConvert Ubc = new UbConvert();


        public TarifasUrbanosDAL()
        { ; }

        /// <summary>
        /// Base query shared by the reduced-tariff search and listing. It returns at most one
        /// client row, chosen by top(1), whose tariff name contains "reducido". The text ends
        /// inside a where clause, so callers can narrow it by appending " and ..." conditions.
        /// </summary>
        private string ClienteTarifaReducido()
        {
            string SqlTR = @"select top(1)
		                        cte_cct_id
	                            ,cte_codigocliente
	                            ,razon_social
	                            ,nombre
	                            ,cte_tarf_cod
	                            ,tarf_nombre
	                            ,cte_creado
	                            ,cte_modificado
	                            ,cte_activo
                            from Clientes 
                        where (tarf_nombre like '%reducido%')"
            ;
            return SqlTR;    
        }
        /// <summary>
        /// Looks up a reduced-tariff client. It returns an empty CliTarfVO with Ok true and
        /// Procesados 0 when no row matches, so callers test Procesados rather than null to detect
        /// "not found".
        /// </summary>
        public ResultVO<CliTarfVO> ClienteTarifaReducidoBuscar(string _ClienteCodigo, TransaccionVO _tx = null)
        {
            ResultVO<CliTarfVO> RtdoCliTarf = new ResultVO<CliTarfVO>();
            // Presetting Value means a caller never receives a null Value on the not-found path.
            // Ok starts false and becomes true only after the commit succeeds.
            RtdoCliTarf.Value = new CliTarfVO();
            RtdoCliTarf.Ok = false;

            try
            {
                string Sql = ClienteTarifaReducido();
                // The client filter is appended only for a non-blank code. A null, empty or
                // whitespace code leaves the query unfiltered, and it then returns whichever
                // reduced-tariff client top(1) yields.
                if (!string.IsNullOrWhiteSpace(_ClienteCodigo))
                {
                    Sql += " and cte_codigocliente = @ClienteCodigo";
                }

                // Either joins the caller's _tx or starts a new transaction. Each early return
                // below still leaves the using block, so RtdoTx is disposed on every exit path.
                using (ResultVO<TransaccionVO> RtdoTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!RtdoTx.Ok)
                    {
                        // On a failed start, the transaction result is wrapped in a new ResultVO,
                        // and this method's preset Value is discarded.
                        return new ResultVO<CliTarfVO>(RtdoTx);
                    }


                    //Ejecucion          
                    SqlCommand Cmd = RtdoTx.Value.Tx == null ? new SqlCommand(Sql, RtdoTx.Value.Cnn) : new SqlCommand(Sql, RtdoTx.Value.Cnn, RtdoTx.Value.Tx);

                    // Adds the parameter under the same condition that appended its placeholder,
                    // so the SQL text and the parameter list stay in step.
                    if (!string.IsNullOrWhiteSpace(_ClienteCodigo))
                    {
                        Cmd.Parameters.Add(new SqlParameter("@ClienteCodigo", _ClienteCodigo));
                    }

                    using (SqlDataReader R = Cmd.ExecuteReader())
                    {
                        // Each row replaces Value, so if several rows came back, the last one read
                        // would win. Procesados counts them all.
                        while (R.Read())
                        {
                            RtdoCliTarf.Value = ClienteTarifaReducidoReg(R);
                            RtdoCliTarf.Procesados++;
                        }
                    }

                    // Checked only after the reader's using block has closed, so no reader remains
                    // open on the connection when TransaccionFinalizar2 runs.
                    ResultVO Rtdo = ubConvert.Resultado();
                    if (!Rtdo.Ok)
                    {
                        return new ResultVO<CliTarfVO>(Rtdo);
                    }

                    // Commit happens only after the data and the conversion check have both
                    // succeeded. A failure here returns the commit result instead of the data that
                    // was read.
                    ResultVO RtdoCommit = UbDc.TransaccionFinalizar2(RtdoTx.Value, true);
                    if (!RtdoCommit.Ok)
                    {
                        return new ResultVO<CliTarfVO>(RtdoCommit);
                    }
                }

                RtdoCliTarf.Ok = true;

            }
            catch (Exception E)
            {
                RtdoCliTarf.Ok = false;
                RtdoCliTarf.Message = this.GetType().Name + ".Listado: " + E.Message;
            }

            return RtdoCliTarf;
        }
        /// <summary>
        /// Maps one Clientes row into a CliTarfVO. The display name joins razon_social and nombre
        /// with a hyphen: "ACME SA" and "Central" give "ACME SA-Central", and a null nombre gives
        /// "ACME SA-".
        /// </summary>
        private CliTarfVO ClienteTarifaReducidoReg(SqlDataReader R)
        {
            CliTarfVO CTRegis = new CliTarfVO();

            CTRegis.Id = Ubc.ALong(R["cte_cct_id"].ToString(), "");
            CTRegis.ClienteCodigo = R["cte_codigocliente"].ToString();
            CTRegis.ClienteNombre = R["razon_social"].ToString() + "-" + R["nombre"].ToString();
            CTRegis.TarifaCodigo = R["cte_tarf_cod"].ToString();
            CTRegis.TarifaNombre = R["tarf_nombre"].ToString();
            CTRegis.Creado = Ubc.AFecha(R["cte_creado"].ToString(), "");
            CTRegis.Modificado = Ubc.AFecha(R["cte_modificado"].ToString(), "");
            CTRegis.Activo = Ubc.ABool(R["cte_activo"].ToString(), "");

            return CTRegis;
        }

        /// <summary>
        /// Lists reduced-tariff clients into a BindingList, ready for data binding. It reuses the
        /// shared base query with no extra filter, and that query's top(1) limits the list to zero
        /// or one entry.
        /// </summary>
        public ResultVO<BindingList<CliTarfVO>> ClientesTarifasReducidoListado( TransaccionVO _tx = null)
        {
            ResultVO<BindingList<CliTarfVO>> RtdoCliTarfs = new ResultVO<BindingList<CliTarfVO>>();
            RtdoCliTarfs.Value = new BindingList<CliTarfVO>();
            RtdoCliTarfs.Ok = false;

            try
            {
                string Sql = ClienteTarifaReducido();

                using (ResultVO<TransaccionVO> RtdoTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!RtdoTx.Ok)
                    {
                        return new ResultVO<BindingList<CliTarfVO>>(RtdoTx);
                    }


                    //Ejecucion          
                    SqlCommand Cmd = RtdoTx.Value.Tx == null ? new SqlCommand(Sql, RtdoTx.Value.Cnn) : new SqlCommand(Sql, RtdoTx.Value.Cnn, RtdoTx.Value.Tx);

                    using (SqlDataReader R = Cmd.ExecuteReader())
                    {
                        while (R.Read())
                        {
                            // Unlike the single search, each row is added as a new element rather
                            // than overwriting Value.
                            RtdoCliTarfs.Value.Add(ClienteTarifaReducidoReg(R));
                            RtdoCliTarfs.Procesados++;
                        }
                    }

                    ResultVO Rtdo = ubConvert.Resultado();
                    if (!Rtdo.Ok)
                    {
                        return new ResultVO<BindingList<CliTarfVO>>(Rtdo);
                    }

                    ResultVO RtdoCommit = UbDc.TransaccionFinalizar2(RtdoTx.Value, true);
                    if (!RtdoCommit.Ok)
                    {
                        return new ResultVO<BindingList<CliTarfVO>>(RtdoCommit);
                    }
                }

                RtdoCliTarfs.Ok = true;

            }
            catch (Exception E)
            {
                RtdoCliTarfs.Ok = false;
                RtdoCliTarfs.Message = this.GetType().Name + ".Listado: " + E.Message;
            }

            return RtdoCliTarfs;
        }
        /// <summary>
        /// Returns the distinct article codes in TarifasUrbano, skipping the '*' code. The group by
        /// collapses repeated codes, so each code appears once. Only Codigo is filled; Descripcion
        /// stays unset.
        /// </summary>
        public ResultVO<List<CodDescVO>> TarifaArticulosUrbanosAgrupadosListado(String _TarifaCodigo, TransaccionVO _tx = null)
        {
            ResultVO<List<CodDescVO>> RtdoListado = new ResultVO<List<CodDescVO>>();
            RtdoListado.Value = new List<CodDescVO>();
            RtdoListado.Ok = false;

            try
            {
                string Sql = @"select articulo_codigo codigo from TarifasUrbano where articulo_codigo  <> '*' group by articulo_codigo";

                using (ResultVO<TransaccionVO> RtdoTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!RtdoTx.Ok)
                    {
                        return new ResultVO<List<CodDescVO>>(RtdoTx);
                    }


                    //Ejecucion          
                    SqlCommand Cmd = RtdoTx.Value.Tx == null ? new SqlCommand(Sql, RtdoTx.Value.Cnn) : new SqlCommand(Sql, RtdoTx.Value.Cnn, RtdoTx.Value.Tx);
                    Cmd.Parameters.Add(new SqlParameter("@tarifa_urbano_codigo", _TarifaCodigo));

                    using (SqlDataReader R = Cmd.ExecuteReader())
                    {
                        while (R.Read())
                        {
                            CodDescVO v = new CodDescVO();
                            v.Codigo = R["codigo"].ToString();
                            RtdoListado.Value.Add(v);
                            RtdoListado.Procesados++;
                        }
                    }

                    ResultVO Rtdo = ubConvert.Resultado();
                    if (!Rtdo.Ok)
                    {
                        return new ResultVO<List<CodDescVO>>(Rtdo);
                    }

                    ResultVO RtdoCommit = UbDc.TransaccionFinalizar2(RtdoTx.Value, true);
                    if (!RtdoCommit.Ok)
                    {
                        return new ResultVO<List<CodDescVO>>(RtdoCommit);
                    }
                }

                RtdoListado.Ok = true;

            }
            catch (Exception E)
            {
                RtdoListado.Ok = false;

                RtdoListado.Message = this.GetType().Name + ".Listado: " + E.Message;
            }

            return RtdoListado;
        }
        /// <summary>
        /// Returns the distinct pairs of vehicle code and brand from TarifasUrbanoVehiculos.
        /// Grouping is on both columns, so a vehicle code listed under two brands yields two
        /// entries, for example ("V1","X") and ("V1","Y").
        /// </summary>
        public ResultVO<List<CodDescVO>> TarifaVehiculosUrbanosAgrupadosListado(String _TarifaCodigo, TransaccionVO _tx = null)
        {
            ResultVO<List<CodDescVO>> RtdoListado = new ResultVO<List<CodDescVO>>();
            RtdoListado.Value = new List<CodDescVO>();
            RtdoListado.Ok = false;

            try
            {
                string Sql = @"select vehiculo_codigo codigo, marca_vehiculo descripcion from TarifasUrbanoVehiculos group by vehiculo_codigo, marca_vehiculo";
                                
                using (ResultVO<TransaccionVO> RtdoTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!RtdoTx.Ok)
                    {
                        return new ResultVO<List<CodDescVO>>(RtdoTx);
                    }


                    //Ejecucion          
                    SqlCommand Cmd = RtdoTx.Value.Tx == null ? new SqlCommand(Sql, RtdoTx.Value.Cnn) : new SqlCommand(Sql, RtdoTx.Value.Cnn, RtdoTx.Value.Tx);
                    Cmd.Parameters.Add(new SqlParameter("@tarifa_urbano_codigo", _TarifaCodigo));

                    using (SqlDataReader R = Cmd.ExecuteReader())
                    {
                        while (R.Read())
                        {
                            CodDescVO v = new CodDescVO();
                            // Codigo and Descripcion are filled from the column aliases set in the
                            // SQL, codigo and descripcion, not from the raw column names.
                            v.Codigo = R["codigo"].ToString();
                            v.Descripcion = R["descripcion"].ToString();
                            RtdoListado.Value.Add(v);
                            RtdoListado.Procesados++;
                        }
                    }

                    ResultVO Rtdo = ubConvert.Resultado();
                    if (!Rtdo.Ok)
                    {
                        return new ResultVO<List<CodDescVO>>(Rtdo);
                    }

                    ResultVO RtdoCommit = UbDc.TransaccionFinalizar2(RtdoTx.Value, true);
                    if (!RtdoCommit.Ok)
                    {
                        return new ResultVO<List<CodDescVO>>(RtdoCommit);
                    }
                }

                RtdoListado.Ok = true;

            }
            catch (Exception E)
            {
                RtdoListado.Ok = false;

                RtdoListado.Message = this.GetType().Name + ".Listado: " + E.Message;
            }

            return RtdoListado;
        }
        /// <summary>
        /// Returns the distinct pairs of interno and descripcion from TarifasUrbano as code and
        /// description. Init declares interno as TinyInt, so Codigo receives the number's text
        /// form.
        /// </summary>
        public ResultVO<List<CodDescVO>> TarifaElementosUrbanosAgrupadosListado(String _TarifaCodigo, TransaccionVO _tx = null)
        { // Tarifa Elemento
            ResultVO<List<CodDescVO>> RtdoListado = new ResultVO<List<CodDescVO>>();
            RtdoListado.Value = new List<CodDescVO>();
            RtdoListado.Ok = false;

            try
            {
                string Sql = @"
select interno tipo_elemento_codigo, descripcion from TarifasUrbano where interno <> '*' group by interno, descripcion";

                using (ResultVO<TransaccionVO> RtdoTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!RtdoTx.Ok)
                    {
                        return new ResultVO<List<CodDescVO>>(RtdoTx);
                    }


                    //Ejecucion          
                    SqlCommand Cmd = RtdoTx.Value.Tx == null ? new SqlCommand(Sql, RtdoTx.Value.Cnn) : new SqlCommand(Sql, RtdoTx.Value.Cnn, RtdoTx.Value.Tx);
                    Cmd.Parameters.Add(new SqlParameter("@tarifa_urbano_codigo", _TarifaCodigo));

                    using (SqlDataReader R = Cmd.ExecuteReader())
                    {
                        while (R.Read())
                        {
                            CodDescVO v = new CodDescVO();
                            // Reads the tipo_elemento_codigo alias that the query gives to
                            // interno.
                            v.Codigo = R["tipo_elemento_codigo"].ToString();
                            v.Descripcion = R["descripcion"].ToString();
                            RtdoListado.Value.Add(v);
                            RtdoListado.Procesados++;
                        }
                    }

                    ResultVO Rtdo = ubConvert.Resultado();
                    if (!Rtdo.Ok)
                    {
                        return new ResultVO<List<CodDescVO>>(Rtdo);
                    }

                    ResultVO RtdoCommit = UbDc.TransaccionFinalizar2(RtdoTx.Value, true);
                    if (!RtdoCommit.Ok)
                    {
                        return new ResultVO<List<CodDescVO>>(RtdoCommit);
                    }
                }

                RtdoListado.Ok = true;

            }
            catch (Exception E)
            {
                RtdoListado.Ok = false;

                RtdoListado.Message = this.GetType().Name + ".Listado: " + E.Message;
            }

            return RtdoListado;
        }
        /// <summary>
        /// Returns the distinct element codes from TarifasUrbanoVehiculoElementos. Only Codigo is
        /// set on each entry.
        /// </summary>
        public ResultVO<List<CodDescVO>> TarifaVehiculoElementosAgrupadosListado(String _TarifaCodigo, TransaccionVO _tx = null)
        {
            ResultVO<List<CodDescVO>> RtdoListado = new ResultVO<List<CodDescVO>>();
            RtdoListado.Value = new List<CodDescVO>();
            RtdoListado.Ok = false;

            try
            {
                string Sql = @"select tvel_elementovehiculocodigo tipo_elemento_codigo from TarifasUrbanoVehiculoElementos group by tvel_elementovehiculocodigo";

                using (ResultVO<TransaccionVO> RtdoTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!RtdoTx.Ok)
                    {
                        return new ResultVO<List<CodDescVO>>(RtdoTx);
                    }


                    //Ejecucion          
                    SqlCommand Cmd = RtdoTx.Value.Tx == null ? new SqlCommand(Sql, RtdoTx.Value.Cnn) : new SqlCommand(Sql, RtdoTx.Value.Cnn, RtdoTx.Value.Tx);
                    Cmd.Parameters.Add(new SqlParameter("@tarifa_urbano_codigo", _TarifaCodigo));

                    using (SqlDataReader R = Cmd.ExecuteReader())
                    {
                        while (R.Read())
                        {
                            CodDescVO v = new CodDescVO();
                            v.Codigo = R["tipo_elemento_codigo"].ToString();
                            RtdoListado.Value.Add(v);
                            RtdoListado.Procesados++;
                        }
                    }

                    ResultVO Rtdo = ubConvert.Resultado();
                    if (!Rtdo.Ok)
                    {
                        return new ResultVO<List<CodDescVO>>(Rtdo);
                    }

                    ResultVO RtdoCommit = UbDc.TransaccionFinalizar2(RtdoTx.Value, true);
                    if (!RtdoCommit.Ok)
                    {
                        return new ResultVO<List<CodDescVO>>(RtdoCommit);
                    }
                }

                RtdoListado.Ok = true;

            }
            catch (Exception E)
            {
                RtdoListado.Ok = false;

                RtdoListado.Message = this.GetType().Name + ".Listado: " + E.Message;
            }

            return RtdoListado;
        }
        /// <summary>
        /// Fetches one article by exact code from the articulos table. With no match, it returns an
        /// empty ArticuloVO with Ok true and Procesados 0.
        /// </summary>
        public ResultVO<ArticuloVO> ArticuloBuscarPorCodigo(string _ArticuloCodigo, TransaccionVO _tx = null)
        {
            ResultVO<ArticuloVO> RtdoArt = new ResultVO<ArticuloVO>();
            RtdoArt.Value = new ArticuloVO();
            RtdoArt.Ok = false;

            try
            {
                string Sql = @"
                    select
	                    articulo_codigo 
                        ,articulo_descripcion articulo_nombre
                    from articulos
                    where articulo_codigo = @ArticuloCodigo
                    ;";

                using (ResultVO<TransaccionVO> RtdoTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!RtdoTx.Ok)
                    {
                        return new ResultVO<ArticuloVO>(RtdoTx);
                    }


                    //Ejecucion          
                    SqlCommand Cmd = RtdoTx.Value.Tx == null ? new SqlCommand(Sql, RtdoTx.Value.Cnn) : new SqlCommand(Sql, RtdoTx.Value.Cnn, RtdoTx.Value.Tx);
                    Cmd.Parameters.Add(new SqlParameter("@ArticuloCodigo", _ArticuloCodigo));

                    using (SqlDataReader R = Cmd.ExecuteReader())
                    {
                        while (R.Read())
                        {
                            // Fields are written into the preset Value. If several rows matched,
                            // the last row's code and name would remain.
                            RtdoArt.Value.Codigo = R["articulo_codigo"].ToString();
                            RtdoArt.Value.Nombre = R["articulo_nombre"].ToString();
                            RtdoArt.Procesados++;
                        }
                    }

                    ResultVO Rtdo = ubConvert.Resultado();
                    if (!Rtdo.Ok)
                    {
                        return new ResultVO<ArticuloVO>(Rtdo);
                    }

                    ResultVO RtdoCommit = UbDc.TransaccionFinalizar2(RtdoTx.Value, true);
                    if (!RtdoCommit.Ok)
                    {
                        return new ResultVO<ArticuloVO>(RtdoCommit);
                    }
                }
                
                RtdoArt.Ok = true;

            }
            catch (Exception E)
            {
                RtdoArt.Ok = false;

                RtdoArt.Message = this.GetType().Name + ".Listado: " + E.Message;
            }

            return RtdoArt;
        }

        /// <summary>
        /// Builds client-tariff rows for clients whose nombre contains "integral". It returns plain
        /// SQL text and runs nothing itself.
        /// </summary>
        static string Q2Old()
        {
            string Sql = @"select cte_tarf_cod tarifa_urbano_codigo, razon_social, cte_codigocliente cliente_codigo from Clientes where nombre like '%integral%'";
            return Sql;
        }
        /// <summary>
        /// Base query for the client tariff lookup: the first Clientes row, returned with its
        /// tariff code aliased as tarifa_urbano_codigo. The text ends with a line break so that a
        /// caller's appended " where ..." clause starts on its own line.
        /// </summary>
        static string Q2()
        {
            string Sql = @"select top 1 
    C.cte_tarf_cod tarifa_urbano_codigo
    , C.razon_social
    , C.cte_codigocliente cliente_codigo
from Clientes C
";
            return Sql;
        }
        /// <summary>
        /// Maps one row into a composite result: a ClienteVO, a TarifaUrbanoVO holding exactly one
        /// line with that row's article code and price, and the article's IVA and two flags. Each
        /// call creates fresh objects, so there is no sharing between rows.
        /// </summary>
        static ClienteTarifaUrbanoArticuloPrecioIvaVO ClienteTarifaUrbanoArticuloPrecioRegis(SqlDataReader r)
        {
            ClienteTarifaUrbanoArticuloPrecioIvaVO ctregis = new ClienteTarifaUrbanoArticuloPrecioIvaVO();

            ctregis.Cliente = new ClienteVO();
            ctregis.Cliente.Codigo = r["cte_codigocliente"].ToString();
            ctregis.Cliente.RazonSocial = r["razon_social"].ToString();
            ctregis.Cliente.TarifaCodigo = r["tarifa_urbano_codigo"].ToString();

            ctregis.TarifaUrbano = new TarifaUrbanoVO();
            ctregis.TarifaUrbano.TarifaUrbanoCodigo = r["cte_tarf_cod"].ToString();
            // The Lines collection is created here, so the single line can be added even though
            // the tariff object is new.
            ctregis.TarifaUrbano.Lineas = new BindingList<TarifaUrbanoLineaVO>();

            TarifaUrbanoLineaVO TarifaA = new TarifaUrbanoLineaVO();
            TarifaA.TarifaCodigo = r["cte_tarf_cod"].ToString();
            TarifaA.ArticuloCodigo = r["codigo"].ToString();
            // Price and IVA go through the shared Ubc converter. Boolean flags use ABool, which
            // receives "" when the column is DBNull.
            TarifaA.Precio = Ubc.ADecimal2D(r["precio"].ToString(), "");
            ctregis.TarifaUrbano.Lineas.Add(TarifaA);

            ctregis.IvaArticulo = Ubc.ADecimal2D(r["iva_articulo"].ToString(), "");
            ctregis.NoAplicaSeguro = Ubc.ABool(r["no_aplica_seguro"].ToString(), "");
            ctregis.NoAplicaDescuento = Ubc.ABool(r["no_aplica_descuento"].ToString(), "");
            return ctregis;
        }
        public ResultVO<ClienteTarifaUrbanoArticuloPrecioIvaVO> ClienteTarifaUrbanoArticuloPrecioBuscar(string _ClienteCodigo, string _ArticuloCodigo, TransaccionVO _tx = null)
        {
            ResultVO<ClienteTarifaUrbanoArticuloPrecioIvaVO> RtdoDEC = new ResultVO<ClienteTarifaUrbanoArticuloPrecioIvaVO>();
            // Value is not preset here, unlike the other searches. With no matching row, it keeps
            // the ResultVO default, which callers should check before using it.
            RtdoDEC.Ok = false;
            
            try
            {
                string Sql = Q2();
                // Appended to Q2's text, which has no where clause of its own. This makes the
                // client code the only filter.
                Sql += " where cte_codigocliente = @ClienteCodigo";

                using (ResultVO<TransaccionVO> RtdoTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!RtdoTx.Ok)
                    {
                        return new ResultVO<ClienteTarifaUrbanoArticuloPrecioIvaVO>(RtdoTx);
                    }
                    
                    //Ejecucion          
                    SqlCommand Cmd = RtdoTx.Value.Tx == null ? new SqlCommand(Sql, RtdoTx.Value.Cnn) : new SqlCommand(Sql, RtdoTx.Value.Cnn, RtdoTx.Value.Tx);
                    
                    Cmd.Parameters.Add(new SqlParameter("@ClienteCodigo", _ClienteCodigo));
                    Cmd.Parameters.Add(new SqlParameter("@ArticuloCodigo", _ArticuloCodigo));
                    
                    using (SqlDataReader R = Cmd.ExecuteReader())
                    {
                        while (R.Read())
                        {
                            // Each row replaces Value via the mapper. The last row read is the one
                            // returned.
                            RtdoDEC.Value = ClienteTarifaUrbanoArticuloPrecioRegis(R);
                            RtdoDEC.Procesados++;
                        }
                    }

                    ResultVO Rtdo = ubConvert.Resultado();
                    if (!Rtdo.Ok)
                    {
                        return new ResultVO<ClienteTarifaUrbanoArticuloPrecioIvaVO>(Rtdo);
                    }

                    ResultVO RtdoCommit = UbDc.TransaccionFinalizar2(RtdoTx.Value, true);
                    if (!RtdoCommit.Ok)
                    {
                        return new ResultVO<ClienteTarifaUrbanoArticuloPrecioIvaVO>(RtdoCommit);
                    }
                }

                RtdoDEC.Ok = true;

            }
            catch (Exception E)
            {
                RtdoDEC.Ok = false;

                // The message prefix differs from the list methods (".Mantencion" rather than
                // ".Listado"), so the log text tells the two failure paths apart.
                RtdoDEC.Message = this.GetType().Name + ".Mantencion: " + E.Message;
            }
            finally
            {
                // The finally block resets the inherited OrderBy to DefaultOrderBy on every exit,
                // including early returns and exceptions. This means any sort order a caller set
                // before this call does not leak into the next query on this instance.
                OrderBy = DefaultOrderBy;
            }

            return RtdoDEC;
        }
        

        /// <summary>
        /// Declares the TarifasUrbano column map and hands it to the base class through
        /// Conexiones.UbDcCrear and InitBase. The inherited helpers used below refer to columns by
        /// these names, so renaming a field here breaks them.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("TarifasUrbano", true);

            // id is the entity key and tarifa_urbano_codigo is the Nemo field; every other column
            // is declared RO. In the fourth argument, text columns give their NVarChar length (8,
            // 256, 5, 32), and fixed-size types give 0.
            UBT.AddField("id", TipoCampo.IdEntidad, SqlDbType.BigInt, 0, 5);
            UBT.AddField("tarifa_urbano_codigo", TipoCampo.Nemo, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("nombre", TipoCampo.RO, SqlDbType.NVarChar, 256, 5);
            UBT.AddField("tiempo", TipoCampo.RO, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("peaje_matutino", TipoCampo.RO, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("peaje_vespertino", TipoCampo.RO, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("peaje_fenlarexl", TipoCampo.RO, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("inactivacion_periodo", TipoCampo.RO, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("inactivacion_fin_de_semana", TipoCampo.RO, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("acceso_matutino", TipoCampo.RO, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("acceso_vespertino", TipoCampo.RO, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("acceso_fenlarexl", TipoCampo.RO, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("interno", TipoCampo.RO, SqlDbType.TinyInt, 0, 5);
            UBT.AddField("no_aplica_seguro", TipoCampo.RO, SqlDbType.Bit, 0, 5);
            UBT.AddField("no_aplica_descuento", TipoCampo.RO, SqlDbType.Bit, 0, 5);
            UBT.AddField("creado", TipoCampo.RO, SqlDbType.DateTime, 0, 5);
            UBT.AddField("modificado", TipoCampo.RO, SqlDbType.DateTime, 0, 5);
            UBT.AddField("activo", TipoCampo.RO, SqlDbType.Bit, 0, 5);
            UBT.AddField("descripcion", TipoCampo.RO, SqlDbType.NVarChar, 32, 5);

            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        /// <summary>
        /// Delegates to the base single-column search on tarifa_urbano_codigo, with no transaction
        /// argument.
        /// </summary>
        public ResultVO<TarifaUrbanoVO> BuscarPorTarifaCodigo(string _TarifaCodigo)
        {
            return BuscarPor1Campo("tarifa_urbano_codigo", _TarifaCodigo);
        }
        /// <summary>
        /// Produces code and name pairs from tarifa_urbano_codigo and nombre through the base
        /// helper, passing _Activo and _tx on unchanged.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("tarifa_urbano_codigo", "nombre", _Activo, _tx);
        }

        /// <summary>
        /// Looks for another row with the same tariff code but a different Id. For example, code
        /// "T01" with _Id 7 finds any T01 row other than row 7, which lets an edit detect a
        /// duplicate code. The value array lists the code and then the Id, in the order their
        /// placeholders appear in the clause.
        /// </summary>
        public ResultVO<TarifaUrbanoVO> Existe(string _TarifaUrbanoCodigo, long _Id)
        {
            return BuscarPorWhere(" tarifa_urbano_codigo = @TarifaUrbanoCodigo and Id <> @Id", new object[] { _TarifaUrbanoCodigo, _Id });
        }
    }
}
