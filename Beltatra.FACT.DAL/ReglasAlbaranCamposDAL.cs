/*
 * Maps the ReglasAlbaranCampos table, whose rows belong to a rule through ReglaCodigo and carry an
 * extra Index column. It provides a lookup by Codigo, a reduced Codigo and Valor list, a listing
 * of one rule's rows, and Borrar, which deletes all of them. Init must run first so the inherited
 * BaseDAL helpers have the UbTable and connection 1 data context. Borrar first lists the rule's
 * rows through ListadoPorReglaCodigo and then removes each one by Id.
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
    public class ReglasAlbaranCamposDAL : BaseDAL<ReglaCampoVO>
    {
        public ReglasAlbaranCamposDAL() { }
        public override ResultVO Init()
        {
            UBT = new UbTable("ReglasAlbaranCampos", true); //crea instancia

            //Campos de la tabla ReglasAlbaranCampos
            UBT.AddField("Id", TipoCampo.PkId, SqlDbType.BigInt, 0, 5, null);
            UBT.AddField("PadreId", TipoCampo.Null, SqlDbType.BigInt, 0, 5, null);
            // ReglaCodigo has the same 9-character length as Codigo in the Reglas table and holds
            // the code of the owning rule.
            UBT.AddField("ReglaCodigo", TipoCampo.Null, SqlDbType.NVarChar, 9, 5, null);
            UBT.AddField("Codigo", TipoCampo.Null, SqlDbType.NVarChar, 255, 5, null);
            UBT.AddField("CampoIndex", TipoCampo.Null, SqlDbType.Int, 0, 5, null);
            UBT.AddField("ValorIndex", TipoCampo.Null, SqlDbType.Int, 0, 5, null);
            UBT.AddField("Valor", TipoCampo.Null, SqlDbType.NVarChar, 255, 5, null);
            // Index is the one column this table has beyond those of ReglasAlbaranCambios. It is
            // also a reserved word in SQL Server, so any hand-written where text naming it would
            // need brackets.
            UBT.AddField("Index", TipoCampo.Null, SqlDbType.Int, 0, 5, null);
            UBT.AddField("Created", TipoCampo.Null, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("Updated", TipoCampo.Null, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("Activo", TipoCampo.Null, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("Version", TipoCampo.Null, SqlDbType.NVarChar, 32, 5, null);

            return InitBase(Conexiones.UbDcCrear(UBT, 1)); //DataContext basado en Tabla y Conexion 1
        }


        /// <summary>
        /// Takes no transaction, so the lookup runs through the helper overload without one.
        /// </summary>
        public ResultVO<ReglaCampoVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = default, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Valor", _Activo, "", _tx);
        }
        /// <summary>
        /// Returns every row of one rule, whatever its Activo value, because no active filter is
        /// applied.
        /// </summary>
        public ResultVO<BindingList<ReglaCampoVO>> ListadoPorReglaCodigo(string _ReglaCodigo)
        {
            return ListadoPor1Campo("ReglaCodigo", _ReglaCodigo);
        }

        /// <summary>
        /// Ok stays true when the rule has no rows. The first delete that fails ends the method
        /// with that message, and the rows deleted before it are not restored here.
        /// </summary>
        public ResultVO<bool> Borrar(string _ReglaCodigo)
        {
            ResultVO<bool> _result = new ResultVO<bool> { Ok = true };
            var _rlisich = ListadoPorReglaCodigo(_ReglaCodigo);
            if (!_rlisich.Ok)
            {
                _result.Ok = false;
                _result.Message = _rlisich.Message;
                return _result;
            }

            // The loop walks the list read before deleting, so its Count and indexes do not change
            // as rows are removed.
            for (int x = 0; x < _rlisich.Value.Count; x++)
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
