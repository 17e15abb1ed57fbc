/*
 * Maps the ArticuloWeb table, which links a client code to an article code, and exposes lookups
 * and listings over it through the BaseDAL helpers. Init declares the columns and passes the
 * resulting map to InitBase. The other methods query by column name, and Existe reduces a
 * two-column lookup to a yes/no answer.
 */
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class ArticulosWebDAL : BaseDAL<ArticuloWebVO>
    {
        public ArticulosWebDAL()
        {
        }

        public override ResultVO Init()
        {
            // Id is the key and every other column is declared as an Asiento field; both code
            // columns are NVarChar of 8 characters.
            UBT = new UbTable("ArticuloWeb", true);
            UBT.AddField("Id", TipoCampo.Clave, System.Data.SqlDbType.BigInt);
            UBT.AddField("ClienteCodigo", TipoCampo.Asiento, System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("ArticuloCodigo", TipoCampo.Asiento, System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("IdUsuario", TipoCampo.Asiento, System.Data.SqlDbType.Int);
            UBT.AddField("FechaAlta", TipoCampo.Asiento, System.Data.SqlDbType.DateTime);
            UBT.AddField("UltimaEdicion", TipoCampo.Asiento, System.Data.SqlDbType.DateTime);
            UBT.AddField("Borrado", TipoCampo.Asiento, System.Data.SqlDbType.Bit);
            UBT.AddField("AuxiliarEliminado", TipoCampo.Asiento, System.Data.SqlDbType.NVarChar, 32);
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        public ResultVO<ArticuloWebVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("ArticuloCodigo", _Codigo);
        }

        public override ResultVO<System.ComponentModel.BindingList<CodDescVO>>
                    ListadoReducidoPorActivo(bool? _Activo = default, TransaccionVO _tx = null)
        {
            // The article code and the client code fill the two columns of each code/description
            // pair, and the empty string passes no extra where clause.
            return base.ListadoReducidoPor2CamposActivoConWhere("ArticuloCodigo", "ClienteCodigo", _Activo, "", _tx);
        }

        public ResultVO<System.ComponentModel.BindingList<ArticuloWebVO>>
                                ListadocPorClienteCodigo(string _ClienteCodigo)
        {
            // OrderBy is set on the instance and stays set after this call, so rows are requested
            // ordered by article code.
            OrderBy = "ArticuloCodigo";
            return base.ListadoPor1Campo("ClienteCodigo", _ClienteCodigo);
        }

        public ResultVO<bool> Existe(string _ClienteCodigo, string _ArticuloCodigo)
        { 
            ResultVO<bool> r = new ResultVO<bool>();
            r.Ok = false;

            var TempR = base.BuscarPor2Campos("ClienteCodigo", _ClienteCodigo, "ArticuloCodigo", _ArticuloCodigo);
            // A failed lookup returns Ok false with the lookup's own message, so callers can tell
            // an error apart from a missing row.
            if (!TempR.Ok)
            {
                r.Ok = false;
                r.Message = TempR.Message;
                return r;
            }

            // A successful lookup whose ArticuloCodigo is blank is read as no matching row, so
            // Value is false; any non-blank code gives true.
            if (string.IsNullOrWhiteSpace(TempR.Value.ArticuloCodigo))
                r.Value = false;
            else
                r.Value = true;

            r.Ok = true;
            return r;
        }

        public ResultVO<ArticuloWebVO> BuscarPorClienteCodigoArticuloCodigo(string _ClienteCodigo, string _ArticuloCodigo)
        {
            return BuscarPor2Campos("ClienteCodigo", _ClienteCodigo, "ArticuloCodigo", _ArticuloCodigo);
        }
    }
}
