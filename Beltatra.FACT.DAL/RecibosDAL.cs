/*
 * Reads receipts from the Recibos table, joined to customer and payment-form data, and also counts
 * them, groups them by remittance and changes their remittance number. Each query method builds
 * its SQL text and opens a transaction through UbDc.TransaccionIniciar2, reusing the caller's _tx
 * when one is given. It runs a SqlCommand on that connection and maps rows through the UbConvert
 * field Ub, then checks Ub.Resultado and calls TransaccionFinalizar2. Results come back in
 * ResultVO objects carrying Ok, Message and Procesados, and exceptions are caught into Message.
 * Init describes the table and passes the created data controller to InitBase, and most methods
 * return a failed result while BaseDAL<ReciboVO>.UbDc is null.
 */
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class RecibosDAL : BaseDAL<ReciboVO>
    {
        /// <summary>
        /// Converter shared by the reading methods of this instance, created on first use by any
        /// method that checks it. ReciboRegis dereferences it, so it must be set before ReciboRegis
        /// runs.
        /// </summary>
        private UbConvert Ub;
        public RecibosDAL()
            : base()
        {
        }

        private string Query()
        {
            // Clientes is matched on its Codigo against Recibos.ClienteCodigo, and PagosFormas is
            // an inner join, so a receipt without a matching customer or payment form never
            // appears. The address comes from ClientesDirecciones when Recibos.Automata points at
            // a row there, and from Clientes otherwise. The text has no WHERE and ends with a
            // space, so callers append their own clauses. The aliases must match the names read in
            // ReciboRegis.
            return
                "Select Recibos.Id, Recibos.RemesaNumero, Recibos.FacturaNumero, Recibos.Concepto, Recibos.Importe, Recibos.Pendiente," +
                "Recibos.Fecha, Recibos.SociedadCodigo, Recibos.Vencimiento, " +
                "Recibos.BancoCuenta, Recibos.PagoFormaCodigo, PagosFormas.Nombre 'PagoFormaNombre', Recibos.RemesaBancaria, Clientes.Codigo 'ClienteCodigo', " +
                "Clientes.Codigo 'CodigoDpto', Clientes.RazonSocial, " +
                "(CASE WHEN (ClientesDirecciones.Id IS NULL) THEN Clientes.Direccion ELSE ClientesDirecciones.Direccion END) 'ClienteDireccion' , Recibos.Creado, Recibos.Modificado, Recibos.Activo, Recibos.GUID, Clientes.NIF 'ClienteCIF' FROM Recibos " +
                "Inner jOIN Clientes ON Clientes.Codigo = Recibos.ClienteCodigo " +
                "LEFT JOIN ClientesDirecciones ON ClientesDirecciones.Id = Recibos.Automata " +
                "Inner Join PagosFormas ON PagosFormas.Codigo = Recibos.PagoFormaCodigo ";
        }

        /// <summary>
        /// Lists receipts dated between _FechaI and _FechaO, optionally limited to some customers
        /// and companies, to receipts that can still go to a bank remittance, or to one remittance.
        /// _RemesaId is -1 for no remittance filter, 0 for receipts in no remittance, and any other
        /// value for that exact number.
        /// </summary>
        public ResultVO<BindingList<ReciboVO>> ListadoPorFechaIOClientesSociedades(DateTime _FechaI, DateTime _FechaO, string[] _Sociedades, string[] _Clientes
            , bool _RemesaBancaria, long _RemesaId, TransaccionVO _tx = null)
        {
            // Nothing can be run without the shared data controller, so this returns a failed
            // result with no exception.
            if (BaseDAL<ReciboVO>.UbDc == null)
            {
                return (new ResultVO<BindingList<ReciboVO>>(false, "No se ha definido UbDc (motor datos universal)", 0));
            }
            if (Ub == null)
            {
                Ub = new UbConvert();
            }
            ResultVO<BindingList<ReciboVO>> ret = new ResultVO<BindingList<ReciboVO>>();
            // Ok stays false on every early return below and becomes true only after the read and
            // the transaction finish succeed.
            ret.Ok = false;

            // The check compares full DateTime values, time included, while the parameters below
            // keep only the date. Equal values pass and cover a single day.
            if (_FechaO < _FechaI)
            {
                ret.Message = "La Fecha de Finalización no puede ser superior al fecha de inicio";
                return ret;
            }

            try
            {
                string sql = Query();
                //Si tiene Remesa Bancaria == 1  no queremos 'cobros' puesto que es combrado ya...
                if (_RemesaBancaria)
                {
                    // This and the next two filters are appended before "Where", so they extend
                    // the ON condition of the PagosFormas inner join. For an inner join that
                    // removes rows just as a WHERE clause would.
                    sql += "AND Recibos.RemesaBancaria=0 ";
                }
                string where = "Where Recibos.Fecha>=@FI AND Recibos.Fecha<=@FO ";
                if (_RemesaBancaria)
                {
                    // With the same flag, a receipt must also have a bank account that is neither
                    // NULL nor empty.
                    sql += "AND Recibos.BancoCuenta IS NOT NULL AND Recibos.BancoCuenta <> '' ";
                }
                if (_RemesaId != -1)
                {
                    if (_RemesaId == 0)
                    {
                        sql += "AND Recibos.RemesaNumero = 0 ";
                    }
                    else
                    {
                        // _RemesaId is a long and goes into the text as digits. For 57 this adds
                        // "AND Recibos.RemesaNumero = 57 ".
                        sql += "AND Recibos.RemesaNumero = " + _RemesaId.ToString() + " ";
                    }
                }
                where += ClientesArray(_Clientes);
                where += SociedadesArray(_Sociedades);
                sql += where;

                // Passing the caller's _tx lets the read join an existing transaction. When _tx is
                // null the controller supplies the connection and maybe no transaction.
                using (ResultVO<TransaccionVO> tx = BaseDAL<ReciboVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (!tx.Ok)
                    {
                        return (new ResultVO<BindingList<ReciboVO>>(tx));
                    }
                    SqlTransaction ttx = tx.Value.Tx;
                    SqlCommand cmd;
                    // A SqlCommand on a connection with an open transaction must be given that
                    // transaction, so the constructor depends on whether Tx is set.
                    if (ttx == null)
                    {
                        cmd = new SqlCommand(sql, tx.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(sql, tx.Value.Cnn, ttx);
                    }
                    // Only the day part is sent, so @FI and @FO are midnight values. Recibos.Fecha
                    // is compared against those.
                    cmd.Parameters.Add(new SqlParameter("@FI", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("@FO", _FechaO.Date));

                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        // Every row becomes one ReciboVO, and Procesados counts them. An empty
                        // result leaves Procesados at 0 with Ok still set to true.
                        while (r.Read())
                        {
                            ret.Value.Add(ReciboRegis(r));
                            ret.Procesados++;
                        }
                    }

                    // Ub.Resultado is read after all rows are mapped. When it is not Ok, its
                    // result is returned in place of the list and the transaction finish is
                    // skipped.
                    ResultVO resC = Ub.Resultado();
                    if (!resC.Ok)
                    {
                        return (new ResultVO<BindingList<ReciboVO>>(resC));
                    }

                    // The finish is reached only when the read and the conversions succeeded. Any
                    // failure it reports replaces the list.
                    ResultVO resF = BaseDAL<ReciboVO>.UbDc.TransaccionFinalizar2(tx.Value);
                    if (!resF.Ok)
                    {
                        return (new ResultVO<BindingList<ReciboVO>>(resF));
                    }
                }
                ret.Ok = true;
            }
            catch (Exception e)
            {
                ret.Ok = false;
                // The message combines the class name, a fixed label and the exception text, and
                // ret.Value keeps any rows added before the exception.
                ret.Message = this.GetType().Name + ".BindingList + " + e.Message;
            }
            finally
            {
                //Comportamiento por defecto...
                OrderBy = DefaultOrderBy;
            }

            return (ret);
        }

        /// <summary>
        /// Lists every receipt of one invoice number within one company through the shared Query
        /// text, using parameters for both values.
        /// </summary>
        public ResultVO<BindingList<ReciboVO>> ListadoPorFacturaSociedad(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            if (BaseDAL<ReciboVO>.UbDc == null)
            {
                return (new ResultVO<BindingList<ReciboVO>>(false, "No se ha definido UbDc (motor datos universal)", 0));
            }
            if (Ub == null)
            {
                Ub = new UbConvert();
            }
            ResultVO<BindingList<ReciboVO>> ret = new ResultVO<BindingList<ReciboVO>>();
            ret.Ok = false;

            try
            {
                string sql = Query();

                // Both values go in as parameters, so no quoting is needed. The Query joins still
                // drop receipts whose customer or payment form has no match.
                string where = "Where Recibos.FacturaNumero=@FN AND Recibos.SociedadCodigo=@SC ";
                sql += where;

                using (ResultVO<TransaccionVO> tx = BaseDAL<ReciboVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (!tx.Ok)
                    {
                        return (new ResultVO<BindingList<ReciboVO>>(tx));
                    }
                    SqlTransaction ttx = tx.Value.Tx;
                    SqlCommand cmd;
                    if (ttx == null)
                    {
                        cmd = new SqlCommand(sql, tx.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(sql, tx.Value.Cnn, ttx);
                    }
                    cmd.Parameters.Add(new SqlParameter("@FN", _FacturaNumero));
                    cmd.Parameters.Add(new SqlParameter("@SC", _SociedadCodigo));

                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            // One invoice can have several receipts, and each becomes one entry in
                            // order of reading, since no ORDER BY is added here.
                            ret.Value.Add(ReciboRegis(r));
                            ret.Procesados++;
                        }
                    }

                    ResultVO resC = Ub.Resultado();
                    if (!resC.Ok)
                    {
                        return (new ResultVO<BindingList<ReciboVO>>(resC));
                    }

                    ResultVO resF = BaseDAL<ReciboVO>.UbDc.TransaccionFinalizar2(tx.Value);
                    if (!resF.Ok)
                    {
                        return (new ResultVO<BindingList<ReciboVO>>(resF));
                    }
                }
                ret.Ok = true;
            }
            catch (Exception e)
            {
                ret.Ok = false;
                ret.Message = this.GetType().Name + ".ListadoPorFacturaSociedad + " + e.Message;
            }
            finally
            {
                //Comportamiento por defecto...
                OrderBy = "ORDER BY Recibos.Fecha";
            }

            return (ret);
        }

        /// <summary>
        /// Maps the current reader row to a ReciboVO by the aliases in Query. Each column is turned
        /// to text and then converted by Ub, with "" as the second argument.
        /// </summary>
        private ReciboVO ReciboRegis(SqlDataReader r)
        {
            ReciboVO Reg = new ReciboVO();
            // Numbers, decimals, dates and flags pass through Ub from their string form. Plain
            // text columns are copied as ToString gives them, so a NULL becomes an empty string.
            Reg.Id = Ub.ALong(r["Id"].ToString(), "");
            Reg.RemesaNumero = Ub.ALong(r["RemesaNumero"].ToString(), "");
            Reg.FacturaNumero = Ub.ALong(r["FacturaNumero"].ToString(), "");
            Reg.Concepto = r["Concepto"].ToString();
            Reg.Importe = Ub.ADecimal(r["Importe"].ToString(), "");
            Reg.Pendiente = Ub.ADecimal(r["Pendiente"].ToString(), "");
            Reg.Fecha = Ub.AFecha(r["Fecha"].ToString(), "");
            Reg.SociedadCodigo = r["SociedadCodigo"].ToString();
            Reg.Vencimiento = Ub.AFecha(r["Vencimiento"].ToString(), "");

            Reg.BancoCuenta = r["BancoCuenta"].ToString();
            Reg.PagoFormaCodigo = r["PagoFormaCodigo"].ToString();
            Reg.PagoFormaNombre = r["PagoFormaNombre"].ToString();
            Reg.RemesaBancaria = Ub.ABool(r["RemesaBancaria"].ToString(), "");
            Reg.ClienteCodigo = r["ClienteCodigo"].ToString();
            // CodigoDpto is an alias of Clientes.Codigo in Query, so DptoCodigo always equals
            // ClienteCodigo here.
            Reg.DptoCodigo = r["CodigoDpto"].ToString();
            Reg.RazonSocial = r["RazonSocial"].ToString();
            Reg.ClienteDireccion = r["ClienteDireccion"].ToString();
            Reg.Creado = Ub.AFecha(r["Creado"].ToString(), "");
            Reg.Modificado = Ub.AFecha(r["Modificado"].ToString(), "");
            Reg.Activo = Ub.ABool(r["Activo"].ToString(), "");
            Reg.GUID = r["GUID"].ToString();
            Reg.ClienteCIF = r["ClienteCIF"].ToString();

            return Reg;
        }

        /// <summary>
        /// Builds an OR group over the customer codes. ["A", "B'C"] gives "AND (
        /// Clientes.Codigo='A' OR Clientes.Codigo='B''C' )" and an empty array gives "".
        /// </summary>
        private string ClientesArray(string[] _c)
        {
            string ret = string.Empty;
            int c = _c.Length;
            // Every code but the last is followed by "OR ". On the last pass ultOr is cleared, so
            // the group never ends with a dangling OR.
            string ultOr = "OR ";
            if (c > 0) // No es necesario toda esta puñetera cadena, y cambiarlo puede suponer a posteriori tener que reescribir cualquier cadena.
            {
                ret += "AND ( ";
                for (int i = 0; i < c; i++)
                {
                    if (i + 1 == c)
                    {
                        ultOr = "";
                    }
                    // A null element becomes '' and each single quote is doubled, which keeps the
                    // value inside its SQL string literal.
                    ret += "Clientes.Codigo='" + (_c[i] ?? string.Empty).Replace("'", "''") + "' " + ultOr;
                }
                ret += ")";
            }
            return (ret);
        }

        /// <summary>
        /// Same construction as ClientesArray, but it matches Recibos.SociedadCodigo. ["01"] gives
        /// "AND ( Recibos.SociedadCodigo='01' )".
        /// </summary>
        private string SociedadesArray(string[] _c)
        {
            string ret = string.Empty;
            int c = _c.Length;
            string ultOr = "OR ";
            if (c > 0) // No es necesario toda esta puñetera cadena, y cambiarlo puede suponer a posteriori tener que reescribir cualquier cadena.
            {
                ret += "AND ( ";
                for (int i = 0; i < c; i++)
                {
                    if (i + 1 == c)
                    {
                        ultOr = "";
                    }
                    ret += "Recibos.SociedadCodigo='" + (_c[i] ?? string.Empty).Replace("'", "''") + "' " + ultOr;
                }
                ret += ")";
            }
            return (ret);
        }

        /// <summary>
        /// Sets the remittance number of one receipt, found by _Recibo.Id, and returns the number
        /// of rows changed in Procesados. It does not set ret.Value.
        /// </summary>
        public virtual ResultVO<ReciboVO> ActualizarRemesaNumero(ReciboVO _Recibo, long _RemesaNumero, TransaccionVO _tx = null)
        {
            ResultVO<ReciboVO> ret = new ResultVO<ReciboVO>();
            ret.Ok = false;

            try
            {
                // This method has no UbDc check. If UbDc is null the call below throws, and the
                // catch returns Ok false with the message.
                string sql = "Update Recibos Set RemesaNumero=@RN WHERE Id = @ID";

                using (ResultVO<TransaccionVO> tx = BaseDAL<ReciboVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (!tx.Ok)
                    {
                        return (new ResultVO<ReciboVO>(tx));
                    }

                    SqlTransaction ttx = tx.Value.Tx;
                    SqlCommand cmd;
                    if (ttx == null)
                    {
                        cmd = new SqlCommand(sql, tx.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(sql, tx.Value.Cnn, ttx);
                    }
                    cmd.Parameters.Add(new SqlParameter("@ID", _Recibo.Id));
                    cmd.Parameters.Add(new SqlParameter("@RN", _RemesaNumero));

                    TelmedorLog.TraceDB("", cmd);
                    // ExecuteNonQuery gives 0 when no receipt has that Id, and Ok is still set to
                    // true in that case.
                    ret.Procesados = cmd.ExecuteNonQuery();

                    // Finishing runs only after the update succeeded, and a failure here is
                    // returned in place of ret.
                    ResultVO resF = BaseDAL<ReciboVO>.UbDc.TransaccionFinalizar2(tx.Value);
                    if (!resF.Ok)
                    {
                        return (new ResultVO<ReciboVO>(resF));
                    }
                }

                ret.Ok = true;
            }
            catch (Exception e)
            {
                ret.Ok = false;
                ret.Message = this.GetType().Name + ".ActualizarRemesaNumero + " + e.Message;
            }
            return ret;
        }

        /// <summary>
        /// Counts the receipts of one invoice within one company with the same filter as
        /// ListadoPorFacturaSociedad, but with no joins.
        /// </summary>
        public ResultVO<int> CantidadRecibosPorFacturaSociedad(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            if (BaseDAL<ReciboVO>.UbDc == null)
            {
                return (new ResultVO<int>(false, "No se ha definido UbDc (motor datos universal)", 0));
            }
            if (Ub == null)
            {
                Ub = new UbConvert();
            }
            ResultVO<int> ret = new ResultVO<int>();
            ret.Ok = false;

            try
            {
                // COUNT(*) with no GROUP BY always returns exactly one row, so the loop runs once
                // and Procesados ends at 1, with Value 0 when nothing matches.
                string sql = "SELECT COUNT(*) 'Column1' FROM Recibos Where Recibos.FacturaNumero=@FN AND Recibos.SociedadCodigo=@SC ";

                using (ResultVO<TransaccionVO> tx = BaseDAL<ReciboVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (!tx.Ok)
                    {
                        return (new ResultVO<int>(tx));
                    }
                    SqlTransaction ttx = tx.Value.Tx;
                    SqlCommand cmd;
                    if (ttx == null)
                    {
                        cmd = new SqlCommand(sql, tx.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(sql, tx.Value.Cnn, ttx);
                    }
                    cmd.Parameters.Add(new SqlParameter("@FN", _FacturaNumero));
                    cmd.Parameters.Add(new SqlParameter("@SC", _SociedadCodigo));

                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            // The count is read back as text and converted by Ub.AEntero, so any
                            // conversion failure surfaces through Ub.Resultado below.
                            ret.Value = Ub.AEntero(r["Column1"].ToString(), "");
                            ret.Procesados++;
                        }
                    }
                    ResultVO resC = Ub.Resultado();
                    if (!resC.Ok)
                    {
                        return (new ResultVO<int>(resC));
                    }
                    ResultVO resF = BaseDAL<ReciboVO>.UbDc.TransaccionFinalizar2(tx.Value);
                    if (!resF.Ok)
                    {
                        return (new ResultVO<int>(resF));
                    }
                }
                ret.Ok = true;
            }
            catch (Exception e)
            {
                ret.Ok = false;
                ret.Message = this.GetType().Name + ".CantidadRecibosPorFactura + " + e.Message;
            }

            return (ret);
        }

        /// <summary>
        /// Si la RemesaNumero ya existe hacemos un simple select que nos dirá la primera línea, si no existirá y estará en blanco o nulo.
        /// </summary>
        /// <param name="_RemesaNumero"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<ReciboVO> RemesaExiste(long _RemesaNumero, TransaccionVO _tx = null)
        {
            if (BaseDAL<ReciboVO>.UbDc == null)
            {
                return (new ResultVO<ReciboVO>(false, "No se ha definido UbDc (motor datos universal)", 0));
            }
            if (Ub == null)
            {
                Ub = new UbConvert();
            }
            ResultVO<ReciboVO> ret = new ResultVO<ReciboVO>();
            ret.Ok = false;

            try
            {
                // Grouping by RemesaNumero and Vencimiento gives one row for each distinct due
                // date in the remittance, with its receipt count and summed Importe.
                string sql = "SELECT RemesaNumero, Vencimiento, COUNT(*) 'CobrosCantidad', SUM(Recibos.Importe) 'Importe' FROM Recibos Where RemesaNumero=@RN GROUP BY RemesaNumero, Vencimiento";

                using (ResultVO<TransaccionVO> tx = BaseDAL<ReciboVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (!tx.Ok)
                    {
                        return (new ResultVO<ReciboVO>(tx));
                    }
                    SqlTransaction ttx = tx.Value.Tx;
                    SqlCommand cmd;
                    if (ttx == null)
                    {
                        cmd = new SqlCommand(sql, tx.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(sql, tx.Value.Cnn, ttx);
                    }
                    cmd.Parameters.Add(new SqlParameter("@RN", _RemesaNumero));

                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        // Each row overwrites ret.Value, so only the group read last is kept, and
                        // with no ORDER BY that group is not fixed. For remittance 12 with
                        // receipts on two due dates, Procesados is 2 and Value holds one group.
                        // With no receipts, Procesados is 0 and Value is not set here.
                        while (r.Read())
                        {
                            ReciboVO recibo = new ReciboVO();
                            recibo.RemesaNumero = Ub.ALong(r["RemesaNumero"].ToString(), "");
                            recibo.Vencimiento = Ub.AFecha(r["Vencimiento"].ToString(), "");
                            recibo.CobrosCantidad = Ub.ALong(r["CobrosCantidad"].ToString(), "");
                            recibo.Importe = Ub.ADecimal(r["Importe"].ToString(), "");

                            ret.Value = recibo;
                            ret.Procesados++;
                        }
                    }
                    ResultVO resC = Ub.Resultado();
                    if (!resC.Ok)
                    {
                        return (new ResultVO<ReciboVO>(resC));
                    }
                    ResultVO resF = BaseDAL<ReciboVO>.UbDc.TransaccionFinalizar2(tx.Value);
                    if (!resF.Ok)
                    {
                        return (new ResultVO<ReciboVO>(resF));
                    }
                }
                ret.Ok = true;
            }
            catch (Exception e)
            {
                ret.Ok = false;
                ret.Message = this.GetType().Name + ".RemesaExiste + " + e.Message;
            }

            return (ret);
        }

        /// <summary>
        /// Describes the Recibos columns in a UbTable and creates the SQL Server data controller
        /// from it, then hands the result to InitBase.
        /// </summary>
        public override ResultVO Init()
        {
            // UBT is static on BaseDAL<ReciboVO>, so this description is shared by every instance
            // using that closed type, and each call to Init replaces it.
            BaseDAL<ReciboVO>.UBT = new UbTable("Recibos");
            // Every field is registered with read access. Joined values such as PagoFormaNombre
            // and RazonSocial are listed with the table's own columns.
            BaseDAL<ReciboVO>.UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("RemesaNumero", TipoCampo.BigIntInm, SqlDbType.BigInt, 0, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("FacturaNumero", TipoCampo.BigIntInm, SqlDbType.BigInt, 0, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("Concepto", TipoCampo.TextoInm, SqlDbType.NVarChar, 128, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("Importe", TipoCampo.TextoInm, SqlDbType.Decimal, 0, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("Fecha", TipoCampo.TextoInm, SqlDbType.DateTime, 0, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("SociedadCodigo", TipoCampo.TextoInm, SqlDbType.NVarChar, 5, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("Vencimiento", TipoCampo.TextoInm, SqlDbType.DateTime, 0, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("BancoCuenta", TipoCampo.TextoInm, SqlDbType.NVarChar, 24, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("PagoFormaCodigo", TipoCampo.TextoInm, SqlDbType.NVarChar, 5, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("PagoFormaNombre", TipoCampo.TextoInm, SqlDbType.NVarChar, 30, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("ClienteCodigo", TipoCampo.TextoInm, SqlDbType.NVarChar, 8, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("CodigoDpto", TipoCampo.TextoInm, SqlDbType.NVarChar, 8, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("RazonSocial", TipoCampo.TextoInm, SqlDbType.NVarChar, 255, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("ClienteDireccion", TipoCampo.TextoInm, SqlDbType.NVarChar, 128, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("Pendiente", TipoCampo.TextoInm, SqlDbType.Decimal, 0, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("ClienteCIF", TipoCampo.TextoInm, SqlDbType.NVarChar, 25, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("Activo", TipoCampo.TextoInm, SqlDbType.Bit, 0, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("RemesaBancaria", TipoCampo.BigIntInm, SqlDbType.NVarChar, 20, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("Automata", TipoCampo.BigIntInm, SqlDbType.NVarChar, 20, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("Creado", TipoCampo.TextoInm, SqlDbType.DateTime, 0, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("Modificado", TipoCampo.TextoInm, SqlDbType.DateTime, 0, (byte)TipoAcceso.Lectura, null);
            BaseDAL<ReciboVO>.UBT.AddField("GUID", TipoCampo.TextoInm, SqlDbType.NVarChar, 32, (byte)TipoAcceso.Lectura, null);

            // Failure to create the controller is returned by InitBase through the ResultVO it
            // receives.
            ResultVO<UbDataController> result = Beltatra.Commons.Data.Conexiones.UbDcCrear(BaseDAL<ReciboVO>.UBT, (byte)EnumSQL.Server);
            return InitBase(result);
        }

        #region Selects extra
        /// <summary>
        /// Delegates to the base single-column search, using "Codigo" as the column name.
        /// </summary>
        public ResultVO<ReciboVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// The reduced list pairs the Codigo and RazonSocial columns, filtered by Activo when
        /// _Activo is not null.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("Codigo", "RazonSocial", _Activo, _tx);            
        }

        /// <summary>
        /// Lists receipts whose RemesaNumero equals the given number through the base single-column
        /// listing, joining _tx when given.
        /// </summary>
        public ResultVO<BindingList<ReciboVO>> ListadoPorRemesa(long _RemesaNumero, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "RemesaNumero", _RemesaNumero);
        }
        #endregion
    }
}
