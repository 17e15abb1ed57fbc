/*
 * Maps the ReglasAlbaranCambios table, whose rows point to a rule through ReglaCodigo. It provides
 * a lookup by Codigo, a reduced Codigo and Valor list, a listing by rule code, and a delete of
 * every row belonging to one rule. Init must run before any query because it builds the UbTable
 * and the connection 1 data context used by the inherited BaseDAL helpers. Borrar is built from
 * ListadoPorReglaCodigo and BorrarPorId: it reads the rows first and then deletes them one at a
 * time.
 */
using System;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;



namespace Beltatra.FACT.DAL
{
    public class ReglasAlbaranCambiosDAL : BaseDAL<ReglaCambioVO>
    {
        public ReglasAlbaranCambiosDAL() { }
        public override ResultVO Init()
        {
            UBT = new UbTable("ReglasAlbaranCambios", true); //crea instancia

            //Campos de la tabla ReglasAlbaranCambios
            UBT.AddField("Id", TipoCampo.PkId, SqlDbType.BigInt, 0, 5, null);
            UBT.AddField("PadreId", TipoCampo.Null, SqlDbType.BigInt, 0, 5, null);
            // Length 9 matches the Codigo column of the Reglas table, which is the value stored
            // here to tie a row to its rule.
            UBT.AddField("ReglaCodigo", TipoCampo.Null, SqlDbType.NVarChar, 9, 5, null);
            UBT.AddField("Codigo", TipoCampo.Null, SqlDbType.NVarChar, 255, 5, null);
            UBT.AddField("CampoIndex", TipoCampo.Null, SqlDbType.Int, 0, 5, null);
            UBT.AddField("ValorIndex", TipoCampo.Null, SqlDbType.Int, 0, 5, null);
            UBT.AddField("Valor", TipoCampo.Null, SqlDbType.NVarChar, 255, 5, null);
            UBT.AddField("Created", TipoCampo.Null, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("Updated", TipoCampo.Null, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("Activo", TipoCampo.Null, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("Version", TipoCampo.Null, SqlDbType.NVarChar, 32, 5, null);

            // DataContext basado en Tabla y Conexion 1
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Unlike RegistrosDAL, these lookups take no transaction and call the helper overloads
        /// that have none.
        /// </summary>
        public ResultVO<ReglaCambioVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Both parameters are optional, so a bare call passes null for _Activo and no transaction.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = default, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Valor", _Activo, "", _tx);
        }
        public ResultVO<BindingList<ReglaCambioVO>> ListadoPorReglaCodigo(string _ReglaCodigo)
        {
            return ListadoPor1Campo("ReglaCodigo", _ReglaCodigo);
        }

       

        /// <summary>
        /// A rule with no rows returns Ok true and deletes nothing. On the first failed delete the
        /// method stops and returns that message, and it does not restore rows it already deleted.
        /// </summary>
        public ResultVO<bool> Borrar(string _ReglaCodigo)
        {
            ResultVO<bool> _result = new ResultVO<bool> { Ok = true };
            var _rlisich = ListadoPorReglaCodigo(_ReglaCodigo);
            if (!_rlisich.Ok)
            {
                _result.Ok=false;
                _result.Message = _rlisich.Message;
                return _result;
            }
            

            // Count comes from the list fetched before any delete, so removing rows does not shift
            // the loop indexes.
            for(int x=0;x < _rlisich.Value.Count;x++ )
            {
                var _rsborr = BorrarPorId(_rlisich.Value[x].Id);
                if (!_rsborr.Ok)
                {
                    _result.Ok = false;
                    _result.Message = _rsborr.Message;
                    return _result;
                }
            }
            return _result;
        }

    }
}
