/*
 * Maps FACT_Impuestos to ImpuestoVO and offers a lookup by Codigo, a reduced list, the Valor of
 * one tax and a check for a duplicate Codigo. Init must declare the columns before any query runs.
 * Here Id is declared as TipoCampo.Identidad and Codigo as TipoCampo.StringKey.
 */
using System;
using System.Data;
using System.ComponentModel;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class ImpuestosDAL : BaseDAL<ImpuestoVO>
    {
        public ImpuestosDAL(): base()
        { }

        public override ResultVO Init()
        {
            UBT = new UbTable("FACT_Impuestos");
            UBT.AddField("Id", TipoCampo.Identidad, SqlDbType.BigInt);
            UBT.AddField("Codigo", TipoCampo.StringKey, SqlDbType.NVarChar, 5);
            UBT.AddField("Descripcion", TipoCampo.String, SqlDbType.NVarChar, 32);
            UBT.AddField("Valor", TipoCampo.String, SqlDbType.Decimal);
            UBT.AddField("Validez", TipoCampo.String, SqlDbType.NVarChar, 14);
            UBT.AddField("FechaCrea", TipoCampo.String, SqlDbType.DateTime);
            UBT.AddField("FechaModifica", TipoCampo.String, SqlDbType.DateTime);
            UBT.AddField("Activo", TipoCampo.String, SqlDbType.Bit);
            UBT.AddField("UltUsuario", TipoCampo.String, SqlDbType.NVarChar, 32);
            // Columns of ImpuestoVO that the tax list, its edit form and invoicing read.
            UBT.AddField("Nombre", TipoCampo.String, SqlDbType.NVarChar, 128);
            UBT.AddField("CuentaContable", TipoCampo.String, SqlDbType.NVarChar, 32);
            UBT.AddField("ImpuestoAcumulativo", TipoCampo.String, SqlDbType.Bit);
            UBT.AddField("IdPrioridad", TipoCampo.String, SqlDbType.NVarChar, 32);
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        public ResultVO<ImpuestoVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx)
        {
            // Hands the caller's _tx to BuscarPor1Campo ahead of the column name and the value.
            return BuscarPor1Campo(_tx, "Codigo", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Descripcion", _Activo, "", _tx);
        }

        public ResultVO<decimal> BuscarImpuestoValor(string _ImpuestoCodigo)
        {
            // Reads only the Valor column of the row whose Codigo equals _ImpuestoCodigo and wraps
            // that value in a ResultVO<decimal>.
            return new ResultVO<decimal>(BuscarValorPor1Campo("Valor", "Codigo", _ImpuestoCodigo));
        }

        public ResultVO<ImpuestoVO> Existe(int _Codigo, long _Id)
        {
            // Matches a row with the same Codigo but a different Id. _Codigo is turned into its
            // decimal text, so 7 is compared as "7", and the row whose Id is _Id is left out.
            return BuscarPorWhere("Codigo = @Cod AND Id <> @IdD", _Codigo.ToString(), _Id);
        }
    }
}
