/*
 * Maps the [ReglasMensajeros] table onto the BaseDAL machinery and adds one query of its own. Init
 * registers each column with its SQL type and size, then builds a data controller from that
 * definition, so it has to run before the inherited operations or PrioridadMaxima. PrioridadMaxima
 * runs one aggregate inside a transaction obtained through UbDc, converts the scalar to int and
 * finalizes the transaction before reporting success.
 */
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
    /// Data access for the [ReglasMensajeros] table of courier-assignment rules. Its columns are
    /// the rule fields of ReglaMensajeroVO.
    /// </summary>
    public class ReglasMensajeroDAL : BaseDAL<ReglaMensajeroVO> {
        public ReglasMensajeroDAL() : base() { }

        /// <summary>
        /// Later SQL and the listing helper refer to these columns by the exact strings given here.
        /// NVarChar fields carry a length, while key, numeric and bit fields pass 0.
        /// </summary>
        public override ResultVO Init() {
            UBT = new UbTable("[ReglasMensajeros]", true);
            UBT.AddField("Id", TipoCampo.PrimaryKey, SqlDbType.BigInt, 0, NivelAccesoPermitido.Max); // PrimaryKey
            UBT.AddField("Nombre", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 255, NivelAccesoPermitido.Max);
            UBT.AddField("GrupoCodigo", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("ClienteCodigo", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("DepartamentoCodigo", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("ArticuloLocal", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("CodigoPostal", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("ProvinciaCodigo", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("PaisCodigo", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("PaisCodigoDiferente", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("PesoDesde", TipoCampo.FieldAndDisplay, SqlDbType.Decimal, 0, NivelAccesoPermitido.Max);
            UBT.AddField("PesoHasta", TipoCampo.FieldAndDisplay, SqlDbType.Decimal, 0, NivelAccesoPermitido.Max);
            UBT.AddField("MensajeroAsignado", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 8, NivelAccesoPermitido.Max);
            UBT.AddField("Prioridad", TipoCampo.FieldAndDisplay, SqlDbType.Int, 0, NivelAccesoPermitido.Max);
            UBT.AddField("ReglaDePuente", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Max);
            UBT.AddField("ReglaDeRecogida", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Max);
            UBT.AddField("ReglaDeInterciudad", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Max);
            UBT.AddField("ReglaDeInternacional", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Max);
            UBT.AddField("Activo", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Add, 1);

            // The controller is created from the finished UBT, so every AddField call must come
            // before this line. The creation result goes to InitBase, and its outcome becomes
            // Init's return value.
            ResultVO<UbDataController> lRes = Conexiones.UbDcCrear(UBT);
            return InitBase(lRes);
        }

        /// <summary>
        /// Builds code/description pairs from Id as the code and Nombre as the description,
        /// filtered by the active flag.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo, TransaccionVO _tx = null) {
            // Id and Nombre are passed as strings, so renaming either column in Init means
            // changing it here too.
            return ListadoReducidoPor2CamposActivo("Id", "Nombre", _Activo, _tx);
        }

        /// <summary>
        /// Returns the highest Prioridad over every row, with no filter on active or deleted
        /// rows. An empty table, or one with only null priorities, gives 0. Example: stored
        /// priorities 3, 7 and 5 give 7, so a rule ranked after them would take 8.
        /// </summary>
        public ResultVO<int> PrioridadMaxima(TransaccionVO _tx = null) {
            ResultVO<int> lResult = new ResultVO<int>();
            lResult.Ok = false;
            try {
                // With TablaNombre being [ReglasMensajeros], the query is SELECT Max(Prioridad)
                // FROM [ReglasMensajeros]. MAX without GROUP BY always returns exactly one row.
                string lSqlPara = @"SELECT Max(" + "Prioridad" + @") FROM " + UBT.TablaNombre;
                // The caller's _tx is forwarded so the read can join it. An early return inside
                // this using block still disposes lTxAux.
                using (ResultVO<TransaccionVO> lTxAux = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20)) {
                    if (!lTxAux.Ok) { return new ResultVO<int>(lTxAux); }
                    SqlCommand lCmd;
                    // The returned object may hold a connection without a transaction, and then
                    // the command is bound to the connection alone.
                    if (lTxAux.Value.Tx == null) {
                        lCmd = new SqlCommand(lSqlPara, lTxAux.Value.Cnn);
                    } else {
                        lCmd = new SqlCommand(lSqlPara, lTxAux.Value.Cnn, lTxAux.Value.Tx);
                    }
                    TelmedorLog.TraceDB("", lCmd);
                    using (SqlDataReader lReader = lCmd.ExecuteReader()) {
                        while (lReader.Read()) {
                            // A NULL maximum arrives as DBNull, and DBNull's ToString gives an
                            // empty string, which is what the empty check catches. A value such as
                            // 7 arrives as "7" and is parsed by AEntero.
                            string lMax = lReader[0].ToString();
                            if (string.IsNullOrEmpty(lMax)) {
                                lResult.Value = 0;
                            } else {
                                lResult.Value = ubConvert.AEntero(lMax, "");
                            }
                            lResult.Procesados++;
                            break;
                        }
                    }
                    // The conversion is checked only after the reader is closed. A failed
                    // conversion returns that result and never reaches the finalize call.
                    ResultVO lResultTmp = ubConvert.Resultado();
                    if (!lResultTmp.Ok) { return new ResultVO<int>(lResultTmp); }
                    // The transaction is finalized only after a clean read. If finalizing fails,
                    // the caller gets that failure instead of the maximum.
                    ResultVO lComit = UbDc.TransaccionFinalizar2(lTxAux.Value, true);
                    if (!lComit.Ok) { return new ResultVO<int>(lComit); }
                }
                lResult.Ok = true;
            } catch (Exception ex) {
                // The message is the class name followed by the method name and the exception
                // text. Value is not reset here, so callers should check Ok first.
                lResult.Ok = false;
                lResult.Message = this.GetType().Name + ": PrioridadMaxima()" + ex.Message;
            }
            return lResult;
        }
    }
}
