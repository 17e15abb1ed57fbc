using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL {
    /// <summary>
    /// Data access for the [ReglasRutas] table of courier-assignment rules. Its columns are
    /// prefixed RNG_.
    /// </summary>
    public class ReglasMensajeroDAL : BaseDAL<ReglaMensajeroVO> {
        public ReglasMensajeroDAL() : base() { }

        /// <summary>
        /// Every column must be added to UBT above this point, because the finished table
        /// definition is then passed to UbDcCrear.
        /// </summary>
        public override ResultVO Init() {
            UBT = new UbTable("[ReglasMensajeros]", true);
            UBT.AddField("RNG_Id", TipoCampo.PrimaryKey, SqlDbType.BigInt, 0, NivelAccesoPermitido.Max); // PrimaryKey
            UBT.AddField("RNG_Nombre", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 255, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_Descripcion", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_Latitud", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_Longitud", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_Ciudad", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_Tipo", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_Estilo", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_TiempoEstado1", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_TiempoEstado2", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_Occ1", TipoCampo.FieldAndDisplay, SqlDbType.Decimal, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_Occ2", TipoCampo.FieldAndDisplay, SqlDbType.Decimal, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_Xmin", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 8, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_Prioridad", TipoCampo.FieldAndDisplay, SqlDbType.Int, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_Activo", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Add, 1);
            UBT.AddField("RNG_Default", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_ObligatorioCorreo", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_Eliminado", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_GuiaMensajero", TipoCampo.FieldAndDisplay, SqlDbType.DateTime, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_Funcionando", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RNG_TablaExterna", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 32, NivelAccesoPermitido.Max);

            ResultVO<UbDataController> lRes = Conexiones.UbDcCrear(UBT);
            return InitBase(lRes);
        }

        /// <summary>
        /// Builds code/description pairs from RNG_Id as the code and RNG_Nombre as the description,
        /// filtered by the active flag.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo, TransaccionVO _tx = null) {
            return ListadoReducidoPor2CamposActivo("RNG_Id", "RNG_Nombre", _Activo, null);
        }

        /// <summary>
        /// Returns the highest RNG_Prioridad over every row, with no filter on active or deleted
        /// rows. An empty table, or one with only null priorities, gives 0. Example: stored
        /// priorities 3, 7 and 5 give 7, so a rule ranked after them would take 8.
        /// </summary>
        public ResultVO<int> PrioridadMaxima(TransaccionVO _tx = null) {
            ResultVO<int> lResult = new ResultVO<int>();
            // Ok stays false on every early return. It becomes true only after the value is read
            // and the transaction is finalized.
            lResult.Ok = false;
            try {
                string lSqlPara = @"SELECT Max(" + "RNG_Prioridad" + @") FROM " + UBT.TablaNombre;
                // The using block disposes lTxAux on every early return below, as well as on
                // normal exit.
                using (ResultVO<TransaccionVO> lTxAux = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20)) {
                    if (!lTxAux.Ok) { return new ResultVO<int>(lTxAux); }
                    SqlCommand lCmd;
                    // SqlClient requires a command to carry the pending transaction of its
                    // connection, so the transaction is attached whenever one exists.
                    if (lTxAux.Value.Tx == null) {
                        lCmd = new SqlCommand(lSqlPara, lTxAux.Value.Cnn);
                    } else {
                        lCmd = new SqlCommand(lSqlPara, lTxAux.Value.Cnn, lTxAux.Value.Tx);
                    }
                    TelmedorLog.TraceDB("", lCmd);
                    using (SqlDataReader lReader = lCmd.ExecuteReader()) {
                        // MAX always yields exactly one row, so only the first row is read.
                        while (lReader.Read()) {
                            string lMax = lReader[0].ToString();
                            // MAX over no values returns NULL, which reads as DBNull and turns
                            // into an empty string here.
                            if (string.IsNullOrEmpty(lMax)) {
                                lResult.Value = 0;
                            } else {
                                lResult.Value = ubConvert.AEntero(lMax, "");
                            }
                            lResult.Procesados++;
                            break;
                        }
                    }
                    // Conversion problems from AEntero are read back through ubConvert.Resultado()
                    // and checked before the transaction is finalized.
                    ResultVO lResultTmp = ubConvert.Resultado();
                    if (!lResultTmp.Ok) { return new ResultVO<int>(lResultTmp); }
                    ResultVO lComit = UbDc.TransaccionFinalizar2(lTxAux.Value, true);
                    if (!lComit.Ok) { return new ResultVO<int>(lComit); }
                }
                lResult.Ok = true;
            } catch (Exception ex) {
                lResult.Ok = false;
                lResult.Message = this.GetType().Name + ": PrioridadMaxima()" + ex.Message;
            }
            return lResult;
        }
    }
}
