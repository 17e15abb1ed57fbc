/*
 * Describes the [ReglasRutas] routing-rule table to the shared BaseDAL layer and provides a
 * priority lookup on top of it. Init lists the columns, creates the data controller from that list
 * and hands the outcome to InitBase; later calls rely on the UBT built there.
 * ListadoReducidoPorActivo delegates to the base listing helper with Id and Nombre.
 * PrioridadMaxima opens or joins a transaction and reads one aggregate value. It then checks the
 * integer conversion and finalizes the transaction, and any exception becomes a failed result.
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
    /// Data access for the [ReglasRutas] table of routing rules: the key, name, priority, active flag
    /// and what a rule matches and assigns under ReglaRutaVO's names, its other columns prefixed RXT_.
    /// </summary>
    public class ReglasRutaDAL : BaseDAL<ReglaRutaVO> {
        public ReglasRutaDAL() : base() { }

        /// <summary>
        /// Columns are referred to later by these exact strings. The RXT_ columns and the plain
        /// ones belong to the same table definition.
        /// </summary>
        public override ResultVO Init() {
            UBT = new UbTable("[ReglasRutas]", true);
            UBT.AddField("Id", TipoCampo.PrimaryKey, SqlDbType.BigInt, 0, NivelAccesoPermitido.Max); // PrimaryKey
            UBT.AddField("Nombre", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 255, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_Descripcion", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_Latitud", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_Longitud", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_Ciudad", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_Tipo", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_Estilo", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_TiempoEstado1", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_TiempoEstado2", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            // Decimal, Int, Bit and DateTime columns pass 0 as the size. Only NVarChar columns
            // carry a length, ranging from 12 to 1024.
            UBT.AddField("RXT_Occ1", TipoCampo.FieldAndDisplay, SqlDbType.Decimal, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_Occ2", TipoCampo.FieldAndDisplay, SqlDbType.Decimal, 0, NivelAccesoPermitido.Max);
            UBT.AddField("Prioridad", TipoCampo.FieldAndDisplay, SqlDbType.Int, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_Correos", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 12, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_UsarEstado", TipoCampo.FieldAndDisplay, SqlDbType.Int, 0, NivelAccesoPermitido.Max);
            // Activo alone is registered with access level Add and a trailing argument of 1. Every
            // other column uses Max with no extra value.
            UBT.AddField("Activo", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Add, 1);
            UBT.AddField("RXT_Default", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_ObligatorioCorreo", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_Muestreo", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_GuiaMensajero", TipoCampo.FieldAndDisplay, SqlDbType.DateTime, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_Eliminado", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RXT_TablaExterna", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 32, NivelAccesoPermitido.Max);
            // What a rule matches (codes separated by '|', empty for any) and what it assigns.
            UBT.AddField("AgenciaAsignada", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("ArticuloLocal", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("ClienteCodigo", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("DepartamentoCodigo", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("GrupoCodigo", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("ProvinciaCodigo", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("CodigoPostal", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("PaisCodigo", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("PaisCodigoDiferente", TipoCampo.FieldAndDisplay, SqlDbType.NVarChar, 1024, NivelAccesoPermitido.Max);
            UBT.AddField("RestriccionDeInternacional", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RestriccionDePuente", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RestriccionDeRecogida", TipoCampo.FieldAndDisplay, SqlDbType.Bit, 0, NivelAccesoPermitido.Max);
            UBT.AddField("RutaAsignada", TipoCampo.FieldAndDisplay, SqlDbType.Int, 0, NivelAccesoPermitido.Max);
            UBT.AddField("PesoDesde", TipoCampo.FieldAndDisplay, SqlDbType.Decimal, 0, NivelAccesoPermitido.Max);
            UBT.AddField("PesoHasta", TipoCampo.FieldAndDisplay, SqlDbType.Decimal, 0, NivelAccesoPermitido.Max);

            // UbDcCrear reads the complete definition, so new columns must be added above this
            // line. InitBase receives the creation result, and its outcome is what Init returns.
            ResultVO<UbDataController> lRes = Conexiones.UbDcCrear(UBT);
            return InitBase(lRes);
        }

        /// <summary>
        /// Lists active or inactive rules as code/description pairs, using Id as the code and
        /// Nombre as the description.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo, TransaccionVO _tx = null) {
            // Id and Nombre must match the column names registered in Init, because they are
            // passed by name.
            return ListadoReducidoPor2CamposActivo("Id", "Nombre", _Activo, _tx);
        }

        /// <summary>
        /// Gives the largest Prioridad in the whole table, including inactive and deleted rows,
        /// so new rules can be ranked after it. Empty table or only null priorities: 0. Example:
        /// priorities 2, 4 and 10 give 10, and the next rule would take 11.
        /// </summary>
        public ResultVO<int> PrioridadMaxima(TransaccionVO _tx = null) {
            ResultVO<int> lResult = new ResultVO<int>();
            lResult.Ok = false;
            try {
                // Prioridad is an Int column, so MAX yields an integer or NULL. As a single
                // aggregate over all rows, the query produces one row even on an empty table.
                string lSqlPara = @"SELECT Max(" + "Prioridad" + @") FROM " + UBT.TablaNombre;
                // The caller's _tx is forwarded so the query can run inside it. Early returns
                // below still leave the using block and dispose lTxAux.
                using (ResultVO<TransaccionVO> lTxAux = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20)) {
                    if (!lTxAux.Ok) { return new ResultVO<int>(lTxAux); }
                    SqlCommand lCmd;
                    // Tx can be null on the returned object, and then the command is built on the
                    // connection only. Otherwise it is enlisted in that transaction.
                    if (lTxAux.Value.Tx == null) {
                        lCmd = new SqlCommand(lSqlPara, lTxAux.Value.Cnn);
                    } else {
                        lCmd = new SqlCommand(lSqlPara, lTxAux.Value.Cnn, lTxAux.Value.Tx);
                    }
                    // The command is handed to the trace log before it executes.
                    TelmedorLog.TraceDB("", lCmd);
                    using (SqlDataReader lReader = lCmd.ExecuteReader()) {
                        while (lReader.Read()) {
                            // DBNull.ToString returns an empty string, so a NULL maximum takes the
                            // 0 branch. A value such as 10 comes through as the text "10" and
                            // AEntero parses it.
                            string lMax = lReader[0].ToString();
                            if (string.IsNullOrEmpty(lMax)) {
                                lResult.Value = 0;
                            } else {
                                lResult.Value = ubConvert.AEntero(lMax, "");
                            }
                            // The break stops after the first row, which leaves Procesados at 1
                            // after a normal read.
                            lResult.Procesados++;
                            break;
                        }
                    }
                    // The conversion outcome is checked after the reader is disposed. A failed
                    // conversion returns early and skips the finalize call.
                    ResultVO lResultTmp = ubConvert.Resultado();
                    if (!lResultTmp.Ok) { return new ResultVO<int>(lResultTmp); }
                    // Finalizing is reached only on the success path. A failure here replaces the
                    // result with the finalize error.
                    ResultVO lComit = UbDc.TransaccionFinalizar2(lTxAux.Value, true);
                    if (!lComit.Ok) { return new ResultVO<int>(lComit); }
                }
                // Ok becomes true only when the read, the conversion check and the finalize step
                // have all succeeded.
                lResult.Ok = true;
            } catch (Exception ex) {
                // On an exception, Ok is false and Message starts with the class name and the
                // method name. Value should be read only when Ok is true.
                lResult.Ok = false;
                lResult.Message = this.GetType().Name + ": PrioridadMaxima()" + ex.Message;
            }
            return lResult;
        }
    }
}
