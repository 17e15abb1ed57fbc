/*
 * Defines the data access for the ClienteTarifaFenlarexles table. Init describes the columns and
 * opens the data connection from that description. The other methods delegate to the shared base:
 * one looks up a single row by Codigo, and one builds a reduced list filtered by the Activo flag.
 * Init must run before either lookup, because both rely on the connection that InitBase receives.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using System.Data;
using Beltatra.FACT.VO;
namespace Beltatra.FACT.DAL
{
    public class ClienteTarifaFenlarexlesDAL : BaseDAL<ClienteTarifaFenlarexlVO>
    {
        public ClienteTarifaFenlarexlesDAL()
        {
        }

        /// <summary>
        /// Maps the ClienteTarifaFenlarexles columns. The connection is built from this table
        /// definition, so fields must be added before InitBase runs.
        /// </summary>
        public override ResultVO Init()
        {
            // Each Init call builds a new table definition, so calling it again replaces the
            // previous mapping.
            UBT = new UbTable("ClienteTarifaFenlarexles");
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt);
            UBT.AddField("Codigo", TipoCampo.CampoVO, SqlDbType.NVarChar, 8);
            UBT.AddField("ClienteNumero", TipoCampo.CampoVO, SqlDbType.NVarChar, 8);
            UBT.AddField("FechaInicio", TipoCampo.CampoVO, SqlDbType.DateTime);
            UBT.AddField("FechaFin", TipoCampo.CampoVO, SqlDbType.DateTime);
            UBT.AddField("Creado", TipoCampo.CampoVO, SqlDbType.DateTime);
            UBT.AddField("Modificado", TipoCampo.CampoVO, SqlDbType.DateTime);
            UBT.AddField("Activo", TipoCampo.CampoVO, SqlDbType.Bit);
            UBT.AddField("GUID", TipoCampo.CampoVO, SqlDbType.NVarChar, 32);
    
                return InitBase(Beltatra.Commons.Data.Conexiones.UbDcCrear(UBT));
        }

        public ResultVO<ClienteTarifaFenlarexlVO> BuscarPorCodigo(string _Codigo)
        {
                // The base helper receives the column name as a string, so this depends on the
                // Codigo field registered in Init.
                return BuscarPor1Campo("Codigo", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo=null, TransaccionVO _tx = null)
        {
                // Codigo is given for both column arguments of the reduced listing. A null _Activo
                // is passed through unchanged.
                return ListadoReducidoPor2CamposActivo("Codigo", "Codigo", _Activo, _tx);
        }
    }
}
