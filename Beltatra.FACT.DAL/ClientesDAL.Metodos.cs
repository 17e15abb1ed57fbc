/*
 * Reads and updates rows of the Clientes table, the ClientesVistasWebManager view and per-client
 * counts joined from DptosClientes and DireccionesClientes, using parameterised SqlCommand
 * objects. Most methods follow one sequence: start or join a transaction through
 * UbDc.TransaccionIniciar2, bind the command to its connection and, when one is present, its
 * transaction, then read rows into value objects through ubConvert. They then check
 * ubConvert.Resultado and close with UbDc.TransaccionFinalizar2. A failed helper result is wrapped
 * into the method's return type and returned early, and an exception becomes Ok false with a
 * message prefixed by the class and method name. The last three update methods skip this sequence
 * and pass their SQL and values to the inherited ActualizarPorWhere.
 */
using System;
using System.Collections.Generic;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using SkiaSharp;
using System.ComponentModel;
using System.Data.SqlClient;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public partial class ClientesDAL : BaseDAL<ClienteVO>
    {

        /// <summary>
        /// Collects the Codigo of each client whose DptoObligatorio is true, optionally filtered by
        /// Activo, in RazonSocial order. Procesados ends equal to the number of codes returned. If
        /// any helper step fails, that step's result is wrapped and returned in place of the
        /// collected list.
        /// </summary>
        public ResultVO<List<string>> ClientesCodigoDptosObligatorios(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Value starts as an empty list, so a query with no matching rows still returns a
            // non-null list. Ok stays false until every step has passed.
            ResultVO<List<string>> myResultVO = new ResultVO<List<string>>();
            myResultVO.Value = new List<string>();
            myResultVO.Ok = false;
            try
            {
                // The trailing space is required because the optional filter is appended without a
                // leading space. For example, _Activo = true gives "... WHERE DptoObligatorio =
                // @DptoObligatorio AND Activo = @Activo ORDER By RazonSocial".
                var mySql = "SELECT Codigo FROM Clientes WITH (NOLOCK) WHERE DptoObligatorio = @DptoObligatorio ";

                if (_Activo.HasValue)
                    mySql += "AND Activo = @Activo";

                mySql += " ORDER By RazonSocial";
                // The caller's _tx, which may be null, goes to TransaccionIniciar2. The using
                // disposes the returned result even when one of the checks below returns early.
                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    // If the transaction cannot start, its result is converted to this method's
                    // type and returned, and the empty list is dropped.
                    if (!myResTx.Ok) return new ResultVO<List<string>>(myResTx);

                    // The command is tied to the transaction only when the started result carries
                    // one. Otherwise it runs on the connection alone.
                    var myCmd = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn)
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx);
                    // This filter value is fixed at true. Only the Activo condition depends on the
                    // caller.
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DptoObligatorio", true));

                    // The parameter is added under the same condition that added the @Activo
                    // placeholder, so the SQL text and the parameter set always match.
                    if (_Activo.HasValue) myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Activo", _Activo));

                    using (var mydr = myCmd.ExecuteReader())
                        while (mydr.Read())
                        {
                            // A NULL Codigo arrives as DBNull, whose ToString gives an empty
                            // string, so it is added as an empty entry rather than throwing.
                            myResultVO.Value.Add(mydr["Codigo"].ToString());
                            myResultVO.Procesados++;
                        }


                    // ubConvert.Resultado is checked after the reader closes and before
                    // finalization. A failure here returns before TransaccionFinalizar2 is called.
                    var myRes = ubConvert.Resultado(); if (!myRes.Ok)
                        return new ResultVO<List<string>>(myRes);


                    // Finalization runs only after the read and the conversion check have
                    // succeeded. If it fails, its result replaces the collected list.
                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<List<string>>(myResTxFinal);
                }

                // Ok becomes true only after the using block has been left without an early
                // return.
                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                // Any exception, including a SQL error, is caught here. Value keeps whatever rows
                // were added before the failure, and the message names the class and the method.
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".ClientesCodigoDptosObligatorios() > " + ex.Message;
            }
            return myResultVO;
        }

        /// <summary>
        /// Retorna un ResultVO ok true message limpio cuando NO existe el usuario en Beltatra.Clientes
        /// </summary>
        /// <param name="_Usuario"></param>
        /// <returns></returns>
        public ResultVO<ClienteVO> BuscarPorUsuarioIris(string _Usuario)
        {
            return BuscarPor1Campo("UsuarioIris", _Usuario);
        }

        /// <summary>
        /// Devuelve la lista CLIs activas en WebManager (codigo - nombre)
        /// </summary>
        /// <param name="_Activo">Null -> Todos, true -> Solo activos, Falso -> Solo Inactivos</param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<ClienteVO>> ListadoWebManagerActivos(bool? _Activo = null, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<ClienteVO>> myResultVO = new ResultVO<BindingList<ClienteVO>>();
            myResultVO.Value = new BindingList<ClienteVO>();
            myResultVO.Ok = false;
            try
            {


                var mySql = "SELECT Sociedad, Codigo, RazonSocial, Activo FROM Clientes WITH (NOLOCK) ";

                if (_Activo.HasValue)
                {
                    // The base query contains no WHERE, so this check always takes the WHERE
                    // branch. The AND branch would only apply if a condition were first added to
                    // the base text.
                    if (mySql.Contains("WHERE"))
                    {
                        mySql += "AND Activo = @Activo";
                    }
                    else
                    {
                        mySql += "WHERE Activo = @Activo";
                    }
                }

                // Example: _Activo = false gives "... FROM Clientes WITH (NOLOCK) WHERE Activo =
                // @Activo ORDER By RazonSocial". A null _Activo leaves only the ORDER BY.
                mySql += " ORDER By RazonSocial";
                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<BindingList<ClienteVO>>(myResTx);

                    var myCmd = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn)
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx);

                    // The @Activo parameter is added only when the WHERE text was added, matching
                    // the branch above.
                    if (_Activo.HasValue) myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Activo", _Activo));

                    using (var mydr = myCmd.ExecuteReader())
                        while (mydr.Read())
                        {
                            var myReg = new ClienteVO();
                            myReg.Codigo = mydr["Codigo"].ToString();
                            myReg.RazonSocial = mydr["RazonSocial"].ToString();
                            // Activo is read as text and converted by ubConvert.ABool. The outcome
                            // of the loop's conversions is checked through ubConvert.Resultado
                            // after the reader closes.
                            myReg.Activo = ubConvert.ABool(mydr["Activo"].ToString(), "Activo");
                            myResultVO.Value.Add(myReg);
                            myResultVO.Procesados++;
                        }


                    var myRes = ubConvert.Resultado(); if (!myRes.Ok)
                            return new ResultVO<BindingList<ClienteVO>>(myRes);

                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                            return new ResultVO<BindingList<ClienteVO>>(myResTxFinal);
                }

                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".Listado() > " + ex.Message;
            }
            return myResultVO;
        }


        /// <summary>
        /// Devuelve la lista CLIs en WebManager (codigo - nombre)
        /// </summary>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<CliWebManagerVO>> ListadoClientesWebManager(TransaccionVO _tx = null)
        {
            ResultVO<BindingList<CliWebManagerVO>> myResultVO = new ResultVO<BindingList<CliWebManagerVO>>();
            myResultVO.Value = new BindingList<CliWebManagerVO>();
            myResultVO.Ok = false;
            try
            {


                var mySql = "SELECT Id,Sociedad, Codigo, Nombre, RazonSocial, NombreFenlarexl, UsuariosCantidad, Activo FROM ClientesVistasWebManager WITH (NOLOCK) ";


                mySql += " ORDER By Nombre";
             
                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<BindingList<CliWebManagerVO>>(myResTx);

                    // The reader is opened straight from a new command inside the using
                    // expression. The constructor that takes the transaction is chosen when Tx is
                    // present. Only the reader is inside a using.
                    using (var mydr = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn).ExecuteReader()
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx).ExecuteReader())
                        while (mydr.Read())
                        {
                            var myReg = new CliWebManagerVO();
                            // Id and UsuariosCantidad go through ubConvert.AEntero without a
                            // column name, unlike the conversions in the other listings.
                            myReg.Id = ubConvert.AEntero(mydr["Id"].ToString());
                            // The display name depends on the Activo column: active rows take
                            // NombreFenlarexl and inactive rows take RazonSocial. DatosUtilizarEn
                            // is not consulted here.
                            var myDatosUtilizar = ubConvert.ABool(mydr["Activo"].ToString());
                            myReg.SociedadCodigo = mydr["Sociedad"].ToString();
                            myReg.Codigo = mydr["Codigo"].ToString();
                            if (myDatosUtilizar)
                                myReg.Nombre = mydr["NombreFenlarexl"].ToString();
                            else
                                myReg.Nombre = mydr["RazonSocial"].ToString();
                            myReg.UsuariosCantidad = ubConvert.AEntero(mydr["UsuariosCantidad"].ToString());
                            // Activo is converted a second time for the stored flag. Both
                            // conversions read the same column, so the flag always matches the
                            // branch used for Nombre.
                            myReg.Activo = ubConvert.ABool(mydr["Activo"].ToString());

                            myResultVO.Value.Add(myReg);
                            myResultVO.Procesados++;
                        }


                    var myRes = ubConvert.Resultado(); if (!myRes.Ok)
                            return new ResultVO<BindingList<CliWebManagerVO>>(myRes);

                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                            return new ResultVO<BindingList<CliWebManagerVO>>(myResTxFinal);
                }

                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".ListadoClientesWebManager() > " + ex.Message;
            }
            return myResultVO;
        }






        /// <summary>
        /// Devuelve la lista CLIs a reducidos
        /// </summary>
        /// <param name="_Activo">Null -> Todos, true -> Solo activos, Falso -> Solo Inactivos</param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<Cli2VO>> ListadoClientesConSociedadReducido(string _SociedadCodigo = null, bool? _Activo = null, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<Cli2VO>> myResultVO = new ResultVO<BindingList<Cli2VO>>();
            myResultVO.Ok = false;
            try
            {
                var mySql = "SELECT Codigo, RazonSocial, NombreFenlarexl, DatosUtilizarEn, Sociedad, Activo FROM Clientes WITH (NOLOCK) ";
                // myWHERE collects the conditions. The first condition opens with WHERE and any
                // later one is joined with AND.
                var myWHERE = "";
                if (_Activo.HasValue)
                {
                    myWHERE += "WHERE Activo = @Activo";
                }
                // A null or empty _SociedadCodigo adds no Sociedad condition.
                if (!string.IsNullOrEmpty(_SociedadCodigo))
                {
                    if (string.IsNullOrEmpty(myWHERE))
                        myWHERE += "WHERE Sociedad = @Sociedad";
                    else
                        myWHERE += " AND Sociedad = @Sociedad";
                }

                // Example: _Activo = false and _SociedadCodigo = "S1" give "... WHERE Activo =
                // @Activo AND Sociedad = @Sociedad ORDER By Codigo". With only "S1" the text is
                // "WHERE Sociedad = @Sociedad ORDER By Codigo".
                mySql += myWHERE + " ORDER By Codigo";
                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<BindingList<Cli2VO>>(myResTx);

                    var myCmd = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn)
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx);

                    if (_Activo.HasValue) myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Activo", _Activo));
                    if (_SociedadCodigo != null) myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Sociedad", _SociedadCodigo));

                    using (var mydr = myCmd.ExecuteReader())
                        while (mydr.Read())
                        {
                            var myReg = new Cli2VO();
                            myReg.Codigo = mydr["Codigo"].ToString();
                            myReg.RazonSocial = mydr["RazonSocial"].ToString();
                            myReg.NombreFenlarexl = mydr["NombreFenlarexl"].ToString();
                            // The integer is cast to DatosUtilizarEn without a range check, so any
                            // stored number becomes an enum value as it is.
                            myReg.DatosUtilizar = (DatosUtilizarEn)ubConvert.AEntero(mydr["DatosUtilizarEn"].ToString(), "DatosUtilizarEn");
                            myReg.SociedadCodigo = mydr["Sociedad"].ToString();
                            myReg.Activo = ubConvert.ABool(mydr["Activo"].ToString(), "Activo");
                            myResultVO.Value.Add(myReg);
                            myResultVO.Procesados++;
                        }


                    var myRes = ubConvert.Resultado(); if (!myRes.Ok)
                            return new ResultVO<BindingList<Cli2VO>>(myRes);

                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                            return new ResultVO<BindingList<Cli2VO>>(myResTxFinal);
                }

                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".ListadoClientesConSociedadReducido() > " + ex.Message;
            }
            return myResultVO;
        }

        /// <summary>
        /// Devuelve UNO Cli2VO por _ClienteCodigo
        /// </summary>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<Cli2VO> BuscarPorClienteCodigo(string _ClienteCodigo, TransaccionVO _tx = null)
        {
            ResultVO<Cli2VO> myResultVO = new ResultVO<Cli2VO>();
            myResultVO.Ok = false;
            try
            {
                var mySql = "SELECT Codigo, RazonSocial, NombreFenlarexl, DatosUtilizarEn, Sociedad, Activo FROM Clientes WITH (NOLOCK) WHERE Codigo = @Codigo";

                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<Cli2VO>(myResTx);
                    var myCmd = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn)
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx);



                    // The code is matched exactly through a parameter. A null _ClienteCodigo
                    // leaves the parameter without a usable value.
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Codigo", _ClienteCodigo));

                    using (var mydr = myCmd.ExecuteReader())
                        while (mydr.Read())
                        {
                            var myReg = new Cli2VO();
                            myReg.Codigo = mydr["Codigo"].ToString();
                            myReg.RazonSocial = mydr["RazonSocial"].ToString();
                            myReg.NombreFenlarexl = mydr["NombreFenlarexl"].ToString();
                            myReg.DatosUtilizar = (DatosUtilizarEn)ubConvert.AEntero(mydr["DatosUtilizarEn"].ToString(), "DatosUtilizarEn");
                            myReg.SociedadCodigo = mydr["Sociedad"].ToString();
                            myReg.Activo = ubConvert.ABool(mydr["Activo"].ToString(), "Activo");
                            myResultVO.Value = myReg;
                            myResultVO.Procesados++;
                        }


                    var myRes = ubConvert.Resultado(); if (!myRes.Ok)
                        return new ResultVO<Cli2VO>(myRes);

                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<Cli2VO>(myResTxFinal);
                }

                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".BuscarPorClienteCodigo() > " + ex.Message;
            }
            return myResultVO;
        }


        /// <summary>
        /// Devuelve UN Logo por _ClienteCodigo
        /// </summary>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<SkiaSharp.SKImage> BuscarLogoPorClienteCodigo(string _ClienteCodigo, TransaccionVO _tx = null)
        {
            ResultVO<SKImage> myResultVO = new ResultVO<SKImage>();
            myResultVO.Ok = false;
            try
            {
                var mySql = "SELECT LogoImagen FROM Clientes WITH (NOLOCK) WHERE Codigo = @Codigo";

                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<SKImage>(myResTx);
                    var myCmd = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn)
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx);



                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Codigo", _ClienteCodigo));

                    using (var mydr = myCmd.ExecuteReader())
                        if (mydr.Read())
                        {
                            SKImage myReg = null;
                            // A NULL column arrives as DBNull, so the as-cast gives null and the
                            // placeholder branch is taken.
                            byte[] myArray = mydr["LogoImagen"] as byte[];
                            if (myArray != null && myArray.Length > 0)
                            {
                                myReg = SkiaSharp.SKImage.FromEncodedData(myArray);
                                myResultVO.Value = myReg;
                                myResultVO.Procesados++;
                                myResultVO.Ok = true;
                            }
                            else
                            {
                                // The placeholder lets a caller that found the client always draw
                                // some image, even when no logo is stored.
                                myResultVO.Value = SkiaSharp.SKImage.FromBitmap(new SkiaSharp.SKBitmap(1, 1, false));
                            }
                        }


                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<SKImage>(myResTxFinal);
                }

                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".BuscarLogoPorClienteCodigo() > " + ex.Message;
            }
            return myResultVO;
        }

        /// <summary>
        /// Writes ZonaFiscal for the client with the given Codigo. Procesados holds the number of
        /// rows affected, which is 0 when no client has that code; Ok is still true in that case.
        /// The method is virtual, so a derived DAL can replace it.
        /// </summary>
        public virtual ResultVO ZonaFiscalActualizar(string _ClientCodigo, string _Zona, TransaccionVO _tx = null)
        {
            ResultVO myResultVO = new ResultVO(); myResultVO.Ok = false;
            try
            {
                var mySql = "UPDATE Clientes SET ZonaFiscal = @ZonaFiscal WHERE Codigo = @Codigo";

                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<AlbaranVO>(myResTx);
                    var myCmd = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn)
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx);

                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Codigo", _ClientCodigo));
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ZonaFiscal", _Zona));

                    // ExecuteNonQuery returns the count of updated rows, and that count becomes
                    // Procesados.
                    myResultVO.Procesados = myCmd.ExecuteNonQuery();

                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<AlbaranVO>(myResTxFinal);
                }

                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".ZonaFiscalActualizar() > " + ex.Message;
            }
            return myResultVO;
        }



        /// <summary>
        /// Overwrites all five invoice-delivery flags in one UPDATE. A caller that means to change
        /// only one flag must still pass the current values of the other four.
        /// </summary>
        public virtual ResultVO ClientesEnvioFacturasCambiar(string _ClientCodigo, bool _FacturaFisica, bool _FacturaFisicaDetalle, bool _FacturaPDF, bool _FacturaPDFDetalle, bool _FacturaExcelDetalle, TransaccionVO _tx = null)
        {
            ResultVO myResultVO = new ResultVO(); myResultVO.Ok = false;
            try
            {
                // Every placeholder has a matching named parameter below. SqlClient binds
                // parameters by name, so the order of the Add calls does not matter.
                var mySql = "UPDATE Clientes SET FacturaFisica = @FacturaFisica, FacturaFisicaDetalle=@FacturaFisicaDetalle, FacturaPDF=@FacturaPDF, FacturaPDFDetalle=@FacturaPDFDetalle, FacturaExcelDetalle=@FacturaExcelDetalle WHERE Codigo = @Codigo";

                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<ClienteVO>(myResTx);
                    var myCmd = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn)
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx);

                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Codigo", _ClientCodigo));
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FacturaFisica", _FacturaFisica));
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FacturaFisicaDetalle", _FacturaFisicaDetalle));
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FacturaPDF", _FacturaPDF));
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FacturaPDFDetalle", _FacturaPDFDetalle));
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FacturaExcelDetalle", _FacturaExcelDetalle));

                    myResultVO.Procesados = myCmd.ExecuteNonQuery();

                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<ClienteVO>(myResTxFinal);
                }

                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".ClientesEnvioFacturasCambiar() > " + ex.Message;
            }
            return myResultVO;
        }

        /// <summary>
        /// Copies six payment fields from _C into the row found by _ClientCodigo. The code stored
        /// inside _C plays no part in the match. A null _C throws on the first property read,
        /// inside the try, and is reported as Ok false.
        /// </summary>
        public virtual ResultVO ClientesCobrosCambiar(string _ClientCodigo, ClienteVO _C, TransaccionVO _tx = null)
        {
            ResultVO myResultVO = new ResultVO(); myResultVO.Ok = false;
            try
            {
                // The fragments are joined with trailing commas and spaces so the concatenated
                // text forms one valid UPDATE statement.
                var mySql = "UPDATE Clientes SET " +
                    "CobroInmediato = @CobroInmediato, " +
                    "CobroDias=@CobroDias, " +
                    "CobroAplazado=@CobroAplazado, " +
                    "CobroPlazos=@CobroPlazos, " +
                    "CobroFrecuencia=@CobroFrecuencia, " +
                    "FormaPagoCodigo=@FormaPagoCodigo " +
                    "WHERE Codigo = @Codigo";

                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<ClienteVO>(myResTx);
                    var myCmd = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn)
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx);

                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Codigo", _ClientCodigo));
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CobroInmediato", _C.CobroInmediato));
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CobroDias", _C.CobroDias));
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CobroAplazado", _C.CobroAplazado));
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CobroPlazos", _C.CobroPlazos));
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CobroFrecuencia", _C.CobroFrecuencia));
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FormaPagoCodigo", _C.FormaPagoCodigo));

                    myResultVO.Procesados = myCmd.ExecuteNonQuery();

                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<ClienteVO>(myResTxFinal);
                }

                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".ClientesCobrosCambiar() > " + ex.Message;
            }
            return myResultVO;
        }


        /// <summary>
        /// Devuelve UNO Cli3VO por _ClienteCodigo
        /// </summary>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<Cli3VO> BuscarPorClienteCodigoYSeguro(string _ClienteCodigo, TransaccionVO _tx = null)
        {
            ResultVO<Cli3VO> myResultVO = new ResultVO<Cli3VO>();
            myResultVO.Ok = false;
            try
            {
                var mySql = "SELECT Activo, Sociedad, Codigo, RazonSocial, NombreFenlarexl, DatosUtilizarEn, TarifaCodigo, TarifaPortesDebidoCodigo, PortesSeguroCodigo, PortesSeguroPorcentaje,  PortesSeguroMinimo, PortesSeguroMaximo FROM Clientes WITH (NOLOCK) WHERE Codigo = @Codigo";

                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<Cli3VO>(myResTx);
                    var myCmd = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn)
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx);

                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Codigo", _ClienteCodigo));

                    using (var mydr = myCmd.ExecuteReader())
                        while (mydr.Read())
                        {
                            var myReg = new Cli3VO();
                            myReg.Activo = ubConvert.ABool(mydr["Activo"].ToString(), "Activo");
                            myReg.SociedadCodigo = mydr["Sociedad"].ToString();
                            myReg.Codigo = mydr["Codigo"].ToString();
                            myReg.RazonSocial = mydr["RazonSocial"].ToString();
                            myReg.NombreFenlarexl = mydr["NombreFenlarexl"].ToString();
                            myReg.DatosUtilizar = (DatosUtilizarEn)ubConvert.AEntero(mydr["DatosUtilizarEn"].ToString(), "DatosUtilizarEn");
                            myReg.TarifaCodigo = mydr["TarifaCodigo"].ToString();
                            myReg.TarifaPortesDebidoCodigo = mydr["TarifaPortesDebidoCodigo"].ToString();
                            myReg.PortesSeguroCodigo = mydr["PortesSeguroCodigo"].ToString();
                            // The three insurance amounts are parsed with ubConvert.ADecimal and
                            // no column name, while Activo and DatosUtilizarEn pass their names.
                            myReg.PortesSeguroPorcentaje = ubConvert.ADecimal(mydr["PortesSeguroPorcentaje"].ToString());
                            myReg.PortesSeguroMinimo = ubConvert.ADecimal(mydr["PortesSeguroMinimo"].ToString());
                            myReg.PortesSeguroMaximo = ubConvert.ADecimal(mydr["PortesSeguroMaximo"].ToString());

                            myResultVO.Value = myReg;
                            myResultVO.Procesados++;
                        }


                    var myRes = ubConvert.Resultado(); if (!myRes.Ok)
                        return new ResultVO<Cli3VO>(myRes);

                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<Cli3VO>(myResTxFinal);
                }

                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".BuscarPorClienteCodigoYSeguro() > " + ex.Message;
            }
            return myResultVO;
        }




        /// <summary>
        /// Devuelve UNO Cli4VO por _ClienteCodigo
        /// </summary>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<Cli4VO> BuscarPorClienteCodigoParaLLamadas(string _ClienteCodigo, TransaccionVO _tx = null)
        {
            ResultVO<Cli4VO> myResultVO = new ResultVO<Cli4VO>();
            myResultVO.Ok = false;
            try
            {
                var mySql = "SELECT Codigo, RazonSocial, NombreFenlarexl, DatosUtilizarEn, Activo, HorarioMananaI, HorarioMananaO, HorarioTardeI, HorarioTardeO, HorarioSabadoI, HorarioSabadoO, Poblacion, CodigoPostal, Via, Direccion, Numero, Piso, FiscalPoblacion, FiscalCodigoPostal, FiscalVia, FiscalDireccion, FiscalNumero, FiscalPiso  FROM Clientes WITH (NOLOCK) WHERE Codigo = @Codigo";

                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<Cli4VO>(myResTx);
                    var myCmd = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn)
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx);

                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Codigo", _ClienteCodigo));

                    using (var mydr = myCmd.ExecuteReader())
                        while (mydr.Read())
                        {
                            var myReg = new Cli4VO();

                            myReg.Codigo = mydr["Codigo"].ToString();
                            myReg.RazonSocial = mydr["RazonSocial"].ToString();
                            myReg.NombreFenlarexl = mydr["NombreFenlarexl"].ToString();
                            // DatosUtilizar must be set before the address branch below, because
                            // that branch reads it to decide which set of columns to copy.
                            myReg.DatosUtilizar = (DatosUtilizarEn)ubConvert.AEntero(mydr["DatosUtilizarEn"].ToString(), "DatosUtilizarEn");
                            myReg.Activo = ubConvert.ABool(mydr["Activo"].ToString(), "Activo");

                            // Each schedule column is read as text and parsed by ubConvert.AFecha,
                            // which receives the column name along with the value.
                            myReg.HorarioMananaI = ubConvert.AFecha(mydr["HorarioMananaI"].ToString(), "HorarioMananaI");
                            myReg.HorarioMananaO = ubConvert.AFecha(mydr["HorarioMananaO"].ToString(), "HorarioMananaO");
                            myReg.HorarioTardeI = ubConvert.AFecha(mydr["HorarioTardeI"].ToString(), "HorarioTardeI");
                            myReg.HorarioTardeO = ubConvert.AFecha(mydr["HorarioTardeO"].ToString(), "HorarioTardeO");
                            myReg.HorarioSabadoI = ubConvert.AFecha(mydr["HorarioSabadoI"].ToString(), "HorarioSabadoI");
                            myReg.HorarioSabadoO = ubConvert.AFecha(mydr["HorarioSabadoO"].ToString(), "HorarioSabadoO");

                            // Only DatosUtilizarEn.Fenlarexles selects the commercial address
                            // columns. Every other value, including one outside the enum, falls
                            // through to the Fiscal columns.
                            if (myReg.DatosUtilizar == DatosUtilizarEn.Fenlarexles)
                            {
                                myReg.Poblacion = mydr["Poblacion"].ToString();
                                myReg.CodigoPostal = mydr["CodigoPostal"].ToString();
                                myReg.Via = mydr["Via"].ToString();
                                myReg.Direccion = mydr["Direccion"].ToString();
                                myReg.Numero = mydr["Numero"].ToString();
                                myReg.Piso = mydr["Piso"].ToString();
                            }
                            else
                            {
                                myReg.Poblacion = mydr["FiscalPoblacion"].ToString();
                                myReg.CodigoPostal = mydr["FiscalCodigoPostal"].ToString();
                                myReg.Via = mydr["FiscalVia"].ToString();
                                myReg.Direccion = mydr["FiscalDireccion"].ToString();
                                myReg.Numero = mydr["FiscalNumero"].ToString();
                                myReg.Piso = mydr["FiscalPiso"].ToString();
                            }


                            myResultVO.Value = myReg;
                            myResultVO.Procesados++;
                        }


                    var myRes = ubConvert.Resultado(); if (!myRes.Ok)
                        return new ResultVO<Cli4VO>(myRes);

                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<Cli4VO>(myResTxFinal);
                }

                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".BuscarPorClienteCodigo() > " + ex.Message;
            }
            return myResultVO;
        }

        /// <summary>
        /// Encodes the SKImage and stores the bytes in LogoImagen, where BuscarLogoPorClienteCodigo
        /// reads them back with FromEncodedData. _tx has no default, so every caller must pass it,
        /// even as null. A null _ClienteLogo throws inside the try and is reported as Ok false.
        /// </summary>
        public ResultVO GrabarLogo(string _ClienteCodigo, SKImage _ClienteLogo, TransaccionVO _tx)
        {
            ResultVO myResultVO = new ResultVO(); myResultVO.Ok = false;
            try
            {
                var mySql = "UPDATE Clientes SET LogoImagen = @LogoImagen WHERE Codigo = @Codigo";

                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<AlbaranVO>(myResTx);
                    var myCmd = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn)
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx);

                    // The image is encoded while the parameter is built, before ExecuteNonQuery.
                    // If encoding throws, no update is sent.
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LogoImagen", _ClienteLogo.Encode().ToArray()));
                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Codigo", _ClienteCodigo));

                    myResultVO.Procesados = myCmd.ExecuteNonQuery();

                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<AlbaranVO>(myResTxFinal);
                }

                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".GrabarLogo() > " + ex.Message;
            }
            return myResultVO;
        }

        /// <summary>
        /// Sets LogoImagen to NULL for the matching client. After this, BuscarLogoPorClienteCodigo
        /// returns the 1×1 placeholder for that client. Procesados is 0 if no row has the code.
        /// </summary>
        public ResultVO BorrarLogo(string _ClienteCodigo, TransaccionVO _tx)
        {
            ResultVO myResultVO = new ResultVO(); myResultVO.Ok = false;
            try
            {
                var mySql = "UPDATE Clientes SET LogoImagen = null WHERE Codigo = @Codigo";

                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<AlbaranVO>(myResTx);
                    var myCmd = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn)
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx);

                    myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Codigo", _ClienteCodigo));

                    myResultVO.Procesados = myCmd.ExecuteNonQuery();

                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<AlbaranVO>(myResTxFinal);
                }

                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".BorrarLogo() > " + ex.Message;
            }
            return myResultVO;
        }

        /// <summary>
        /// Retorna el listado de clientes con campos reducidos
        /// </summary>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<Cli1VO>> ClienteDepartamentosListado(TransaccionVO _tx = null)
        {
            ResultVO<BindingList<Cli1VO>> myResultVO = new ResultVO<BindingList<Cli1VO>>();
            myResultVO.Value = new BindingList<Cli1VO>();
            myResultVO.Ok = false;
            try
            {
                // The LEFT JOIN keeps clients that have no departments. COUNT on the joined column
                // skips the resulting NULLs, so those clients get Cantidad 0 and sort last. Both
                // name columns are in the GROUP BY so they can be selected.
                var mySql = @"SELECT Clientes.Codigo , Clientes.RazonSocial , Clientes.NombreFenlarexl, COUNT(DptosClientes.ClienteCodigo) AS Cantidad from Clientes
LEFT JOIN DptosClientes ON DptosClientes.ClienteCodigo = Clientes.Codigo
GROUP BY Clientes.Codigo , Clientes.RazonSocial , Clientes.NombreFenlarexl
ORDER BY COUNT(DptosClientes.ClienteCodigo) DESC
";


                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<BindingList<Cli1VO>>(myResTx);
                    using (var mydr = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn).ExecuteReader()
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx).ExecuteReader())
                        while (mydr.Read())
                        {

                            var myReg = new Cli1VO();
                            myReg.Codigo = mydr["Codigo"].ToString();
                            myReg.Nombre = mydr["RazonSocial"].ToString();
                            var myNC = mydr["NombreFenlarexl"].ToString();
                            if (!string.IsNullOrWhiteSpace(myNC))
                            {
                                // NombreFenlarexl is appended only when it is not blank. For
                                // example, RazonSocial "RS1" and NombreFenlarexl "NC1" give "RS1,
                                // N.Fenlarexl: NC1", while a blank NombreFenlarexl leaves just
                                // "RS1".
                                myReg.Nombre = myReg.Nombre + ", N.Fenlarexl: " + myNC;
                            }
                            // COUNT produces a SQL int, which the reader returns as Int32, so the
                            // direct cast works. Total is set to 0 here and is not computed by
                            // this query.
                            myReg.Cantidad = (int)mydr["Cantidad"];
                            myReg.Total = 0;

                            myResultVO.Value.Add(myReg);
                            myResultVO.Procesados++;
                        }

                    var myRes = ubConvert.Resultado(); if (!myRes.Ok)
                        return new ResultVO<BindingList<Cli1VO>>(myRes);

                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<BindingList<Cli1VO>>(myResTxFinal);
                }

                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".ClienteDepartamentosListado() > " + ex.Message;
            }
            return myResultVO;
        }

        /// <summary>
        /// Retorna el listado de clientes con campos reducidos
        /// </summary>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<Cli1VO>> ClienteDireccionesListado(TransaccionVO _tx = null)
        {
            ResultVO<BindingList<Cli1VO>> myResultVO = new ResultVO<BindingList<Cli1VO>>();
            myResultVO.Value = new BindingList<Cli1VO>();
            myResultVO.Ok = false;
            try
            {
                // The LEFT JOIN and COUNT give clients without addresses a Cantidad of 0, placing
                // them at the end of the list.
                var mySql = @"SELECT Clientes.Codigo , Clientes.RazonSocial , Clientes.NombreFenlarexl, COUNT(DireccionesClientes.ClienteCodigo) AS Cantidad from Clientes
LEFT JOIN DireccionesClientes ON DireccionesClientes.ClienteCodigo = Clientes.Codigo
GROUP BY Clientes.Codigo , Clientes.RazonSocial , Clientes.NombreFenlarexl
ORDER BY COUNT(DireccionesClientes.ClienteCodigo) DESC
";


                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<BindingList<Cli1VO>>(myResTx);
                    using (var mydr = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn).ExecuteReader()
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx).ExecuteReader())
                        while (mydr.Read())
                        {
                            var myReg = new Cli1VO();
                            myReg.Codigo = mydr["Codigo"].ToString();
                            myReg.Nombre = mydr["RazonSocial"].ToString();
                            var myNC = mydr["NombreFenlarexl"].ToString();
                            if (!string.IsNullOrWhiteSpace(myNC))
                            {
                                // The NombreFenlarexl suffix is added only when that column is not
                                // blank, so a blank value leaves RazonSocial alone.
                                myReg.Nombre = myReg.Nombre + ", N.Fenlarexl: " + myNC;
                            }
                            myReg.Cantidad = (int)mydr["Cantidad"];
                            myReg.Total = 0;

                            myResultVO.Value.Add(myReg);
                            myResultVO.Procesados++;
                        }

                    var myRes = ubConvert.Resultado(); if (!myRes.Ok)
                        return new ResultVO<BindingList<Cli1VO>>(myRes);

                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<BindingList<Cli1VO>>(myResTxFinal);
                }

                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".ClienteDepartamentosListado() > " + ex.Message;
            }
            return myResultVO;
        }

        /// <summary>
        /// Updates the four notice fields, matching the row by Id rather than by Codigo as most
        /// other updates here do. An Id that matches no row updates nothing.
        /// </summary>
        public ResultVO ActualizarOpcionesCliente(ClienteVO _Cli, TransaccionVO _tx = null)
        {
            string mySql = "UPDATE Clientes Set ";
            mySql += "AvisosEmailDestinatario=@AvisosEmailDestinatario,";
            mySql += "AvisosEmailRemitente=@AvisosEmailRemitente,";
            mySql += "AvisosSMSDestinatario=@AvisosSMSDestinatario,";
            mySql += "AvisosSMSRemitente=@AvisosSMSRemitente ";
            mySql += "WHERE Id = @Id";
            // The values are listed in the same order as their placeholders appear in the SQL
            // text, with the Id for the WHERE clause last.
            return ActualizarPorWhere(_tx, mySql,
                _Cli.AvisosEmailDestinatario,
                _Cli.AvisosEmailRemitente,
                _Cli.AvisosSMSDestinatario,
                _Cli.AvisosSMSRemitente,
                _Cli.Id);
        }

        /// <summary>
        /// Records the version, IP, user and date of the client's last contract signature, with the
        /// row matched by Codigo.
        /// </summary>
        public ResultVO GrabarFirmaContrato(string _cliente, string _firmaVersion, string _firmaIP, string _firmaUsuario, DateTime _firmaFecha, TransaccionVO _tx)
        {
            string mySql = "UPDATE Clientes Set ";
            mySql += "FirmaContUltimaVersion=@FirmaContUltimaVersion,";
            mySql += "FirmaContUltimaIP=@FirmaContUltimaIP,";
            mySql += "FirmaContUltimaUsr=@FirmaContUltimaUsr,";
            mySql += "FirmaContUltimaFecha=@FirmaContUltimaFecha ";
            mySql += "WHERE Codigo = @Codigo";
            // The arguments follow the placeholder order, so _cliente comes last to line up with
            // @Codigo in the WHERE clause.
            return ActualizarPorWhere(_tx, mySql,
                _firmaVersion,
                _firmaIP,
                _firmaUsuario,
                _firmaFecha,
                _cliente);
        }

        /// <summary>
        /// Replaces Nota, rather than appending to it, and stores the character count in
        /// NotaLength. _notas.Length is evaluated before ActualizarPorWhere outside any try, so a
        /// null _notas throws NullReferenceException to the caller. For example, "abc" stores Nota
        /// "abc" and NotaLength 3.
        /// </summary>
        public ResultVO AgregarNotasCliente(string _cliente, string _notas, TransaccionVO _tx)
        {

            string mySql = "UPDATE Clientes Set ";
            mySql += "Nota=@Nota,";
            mySql += "NotaLength=@NotaLength ";
            mySql += "WHERE Codigo = @Codigo";
            return ActualizarPorWhere(_tx, mySql,
                _notas,
                _notas.Length,
                _cliente);


        }
    }
}
