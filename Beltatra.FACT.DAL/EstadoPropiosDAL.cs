using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Estados propios a transmitir, de la tabla EstadoPropios de la BD FACT, estados de facturas, albaranes, presupuestos, pedidos, etc.
    /// que necesitamos que se transmitan de vuelta a WEB y al CRM
    /// </summary>
    public class EstadoPropiosDAL : BaseDAL<EstadoPropioVO>
    {
        public EstadoPropiosDAL() : base() { }

        public override ResultVO Init()
        {
            UBT = new UbTable("EstadoPropios", true);
            UBT.AddField("Id", TipoCampo.PrimerID, SqlDbType.BigInt, 0, 5, null);   //[bigint]
            // Unlike Codigo in Emailes2, this code is declared Normal, not as a unique key.
            UBT.AddField("EstadoPropioCodigo", TipoCampo.Normal, SqlDbType.BigInt, 0, 5, null); //[bigint]
            UBT.AddField("EstadoPropioNombre", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5, null); //[nvarchar](256) //NULL
            UBT.AddField("Borrado", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null); //[bit]
            UBT.AddField("FechaInsercion", TipoCampo.Normal, SqlDbType.DateTime, 0, 5, null); //[datetime]        //NULL, //Fecha de Insercion en BD
            UBT.AddField("FechaModificacion", TipoCampo.Normal, SqlDbType.DateTime, 0, 5, null); //[datetime]        //NULL, //Fecha de modificacion en srv transmision
            UBT.AddField("IdElasticsearch", TipoCampo.Normal, SqlDbType.NVarChar, 32, 5, null); // [nvarchar](32) //NULL

            // InitBase receives the table built just above, so UBT must be filled before this
            // call.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        public ResultVO<EstadoPropioVO> Existe(long _EstadoCodigo, long _Id)
        {
            return this.BuscarPorWhere("EstadoPropioCodigo = @* and Id <> @*", _EstadoCodigo, _Id);
        }

        /// <summary>
        /// Buscar por codigo
        /// </summary>
        public ResultVO<EstadoPropioVO> BuscarPorCodigo(long _Codigo)
        {
            return this.BuscarPor1Campo("EstadoPropioCodigo", _Codigo);
        }

        /// <summary>
        /// Listado reducido
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // The state's code is used as the code and its name as the description, inside the
            // caller's transaction when one is given.
            return this.ListadoReducidoPor2CamposActivo("EstadoPropioCodigo", "EstadoPropioNombre", _Activo, _tx);
        }


        /// <summary>
        /// Cuenta registros de TODOS los estados propios, sin comprobar su estado
        /// </summary>
        public ResultVO<long> ContarRegistros()
        {
            TelmedorLog.Trace("EstadoPropiosDAL.ContarRegistros", null);
            // The always-true condition adds no filter of its own, and the empty array supplies no
            // parameters for it.
            return ContarRegistrosPorWhere("1=1", new string[0]);
        }



    }
}
