/*
 * Stores notes in the Fact_Notas table, including who wrote them and the object UID they belong
 * to. Most of the work is delegated to BaseDAL: Init declares the columns, and the lookup methods
 * name a single column for the base helper to match on. BuscarPorOBJECTOUID is the exception. It
 * runs its own parameterized query inside a transaction that it opens or joins, maps each row to a
 * NotaVO by hand, and reports any failure through ResultVO instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class NotasDAL : BaseDAL<NotaVO>
    {
        public NotasDAL() : base()
        {
        }

        /// <summary>
        /// Declares the Fact_Notas columns and returns InitBase's result. Texto allows up to 4000
        /// characters. RegistradoNombre is the only NVarChar declared without an explicit length.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("Fact_Notas", true);
            UBT.AddField("ID", TipoCampo.PK_ID, System.Data.SqlDbType.BigInt);
            UBT.AddField("UsuarioId", TipoCampo.Normal, System.Data.SqlDbType.BigInt);
            UBT.AddField("UsuarioNombre", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("ObjectoUID", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("Version", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("Texto", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 4000);
            UBT.AddField("RegistradoNombre", TipoCampo.Normal, System.Data.SqlDbType.NVarChar);
            UBT.AddField("EscogidoId", TipoCampo.Normal, System.Data.SqlDbType.BigInt);
            UBT.AddField("OperarioId", TipoCampo.Normal, System.Data.SqlDbType.BigInt);
            UBT.AddField("Creado", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("Modificado", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("Activo", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("GUID", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Matches the given value against the OperarioId column.
        /// </summary>
        public ResultVO<NotaVO> BuscarPorRecogida(Int64 _Recogida)
        {
            return BuscarPor1Campo("OperarioId", _Recogida);
        }

        /// <summary>
        /// Matches the given value against the EscogidoId column.
        /// </summary>
        public ResultVO<NotaVO> BuscarPorAlbaran(Int64 _Albaran)
        {
            return BuscarPor1Campo("EscogidoId", _Albaran);
        }

        /// <summary>
        /// The string code is matched against the numeric ID key column.
        /// </summary>
        public ResultVO<NotaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("ID", _Codigo);
        }

        public override ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducidoPorActivo(Boolean? _Activo = null, TransaccionVO _tx = null)
        {
            // ID becomes the code and Texto the description of each reduced-list entry.
            return ListadoReducidoPor2CamposActivo("ID", "Texto", _Activo, _tx);
        }

        /// <summary>
        /// Each matching row overwrites Res.Value, so the note returned is the last row read, and
        /// Procesados holds the match count. For example, three matching rows give Procesados 3 and
        /// Value set to the third row.
        /// </summary>
        public ResultVO<NotaVO> BuscarPorOBJECTOUID(string _ObjectoUid, TransaccionVO _tx = null)
        {
            ResultVO<NotaVO> Res = new ResultVO<NotaVO>();
            // Ok starts false and is set true only after reading, the conversion check and the
            // transaction finish all succeed.
            Res.Ok = false;

            try
            {
                string strTSql = "Select * From Fact_Notas Where ObjectoUID=@ObjectoUID";

                // Begins a transaction or joins the one passed in as _tx. The using block disposes
                // the result on every return path inside it, including the early returns.
                using (ResultVO<TransaccionVO> LxTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!LxTx.Ok)
                    {
                        return new ResultVO<NotaVO>(LxTx);
                    }

                    SqlCommand LxCMD;
                    // With no transaction object, the command runs on the connection alone;
                    // otherwise it has to be enlisted in Tx.
                    if (LxTx.Value.Tx == null)
                    {
                        LxCMD = new SqlCommand(strTSql, LxTx.Value.Cnn);
                    }
                    else
                    {
                        LxCMD = new SqlCommand(strTSql, LxTx.Value.Cnn, LxTx.Value.Tx);
                    }

                    // The UID is sent as a parameter rather than concatenated into the SQL text.
                    LxCMD.Parameters.Add(new SqlParameter("@ObjectoUID", _ObjectoUid));

                    using (SqlDataReader LxDr = LxCMD.ExecuteReader())
                    {
                        while (LxDr.Read())
                        {
                            NotaVO LiDetalle = new NotaVO();
                            LiDetalle.Id = ubConvert.AEntero(LxDr["ID"].ToString());
                            LiDetalle.UsuarioId = ubConvert.AEntero(LxDr["UsuarioId"].ToString());
                            LiDetalle.UsuarioNombre = LxDr["UsuarioNombre"].ToString();
                            LiDetalle.ObjectoUID = LxDr["ObjectoUID"].ToString();
                            LiDetalle.Version = ubConvert.AEntero(LxDr["Version"].ToString());
                            LiDetalle.Texto = LxDr["Texto"].ToString();
                            LiDetalle.Creado = ubConvert.AFecha(LxDr["Creado"].ToString());
                            LiDetalle.Modificado = ubConvert.AFecha(LxDr["Modificado"].ToString());
                            LiDetalle.Activo = ubConvert.ABool(LxDr["Activo"].ToString());
                            LiDetalle.GUID = LxDr["GUID"].ToString();

                            Res.Value = LiDetalle;
                            Res.Procesados++;
                        }
                    }

                    // The combined ubConvert outcome is checked once, after every row has been
                    // read. If it is not Ok, that error is returned in place of the note.
                    ResultVO ResConvert = ubConvert.Resultado();
                    if (!ResConvert.Ok)
                    {
                        return new ResultVO<NotaVO>(ResConvert);
                    }

                    // Any failure while finishing the transaction is returned before Ok is set.
                    ResultVO ResTx = UbDc.TransaccionFinalizar2(LxTx.Value);
                    if (!ResTx.Ok)
                    {
                        return new ResultVO<NotaVO>(ResTx);
                    }
                }

                Res.Ok = true;
            }
            catch (Exception Ex)
            {
                Res.Ok = false;
                // The class name comes directly before the error code, for example "NotasDALS100
                // Error: " followed by the exception text.
                Res.Message = GetType().Name + "S100 Error: " + Ex.Message;
            }

            return Res;
        }
    }
}
