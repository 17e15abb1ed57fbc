using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;

using Beltatra.Commons.Log;

using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Esta clase encapsula todas las operaciones relacionadas con la entidad TareaAutomatica y las expone
    /// a la capa del modelo en concreto, a la capa logica del negocio
    /// </summary>

    public class TareaAutomaticasDAL : BaseDAL<TareaAutomaticaVO>
    {
        /// <summary>
        /// Costructor del DAO que llama a las clases base
        /// </summary>
        public TareaAutomaticasDAL() { }

        /// <summary>
        /// Inicializar de la tabla general .
        /// </summary>
        /// <returns>ResultVO (ResultVO). Retorna OK si todo fue bien. </returns>
        public override ResultVO Init()
        {
            // Declares the FACT_TareaAutomatica columns one by one with name, field kind, SQL type
            // and size; ID is the only field marked as PrimaryKey.
            UBT = new UbTable("FACT_TareaAutomatica", true);
            UBT.AddField("ID", TipoCampo.PrimaryKey, SqlDbType.BigInt, 0, 5);
            UBT.AddField("Nombre", TipoCampo.String, SqlDbType.NVarChar, 256, 5);
            UBT.AddField("Observaciones", TipoCampo.String, SqlDbType.NVarChar, 256, 5);
            UBT.AddField("XMLFile", TipoCampo.String, SqlDbType.NVarChar, 0, 5);
            UBT.AddField("XMLOrder", TipoCampo.String, SqlDbType.Int, 0, 5);
            UBT.AddField("Sistema", TipoCampo.String, SqlDbType.Int, 0, 5);
            UBT.AddField("Utilidad", TipoCampo.String, SqlDbType.Int, 0, 5);
            UBT.AddField("Codigo", TipoCampo.String, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("UsrCreacion", TipoCampo.String, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("UsrModificacion", TipoCampo.String, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("FechaCreacion", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("FechaModificacion", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("CodigoSchedulerTask", TipoCampo.String, SqlDbType.NVarChar, 0, 5);
            UBT.AddField("FrecuenciaSeleccionada", TipoCampo.String, SqlDbType.Int, 0, 5);
            UBT.AddField("UsuarioAutorizado", TipoCampo.String, SqlDbType.NVarChar, 0, 5);
            UBT.AddField("Activo", TipoCampo.String, SqlDbType.Bit, 0, 5);
            UBT.AddField("FecCreacion", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("FecModificacion", TipoCampo.String, SqlDbType.DateTime,  0, 5);
            UBT.AddField("Validado", TipoCampo.String, SqlDbType.Bit, 0, 5);
            UBT.AddField("UsuarioCrea", TipoCampo.String, SqlDbType.NVarChar, 32, 5);
            // The whole column list must be declared before this call, because UbDcCrear receives
            // the UBT built above.
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        /// <summary>
        /// Looks up one task by its Codigo column, declared above as NVarChar of size 8.
        /// </summary>
        public ResultVO<TareaAutomaticaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        // En este DAO tenemos sobreescrita la función de ListadosReducidos porque en este caso el campo de 
        //  descripción se llama "Nombre" en vez de llamarse "Descrip"
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // _Activo and _tx pass through unchanged, so null _Activo reaches the base listing as
            // null.
            return ListadoReducidoPor2CamposActivo("Codigo", "Nombre", _Activo, _tx);
        }
    }
}
