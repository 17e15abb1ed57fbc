using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using Beltatra.Commons.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access for the per-user keyboard shortcut table np_TeclaAtajos. Each row ties a person
    /// code (cPersona) to a key (iTecla) and a shortcut number (iNumeroDeAtajo).
    /// </summary>
    public class TeclaAtajosDAL : BaseDAL<TeclaAtajoVO>
    {
        public TeclaAtajosDAL() : base()
        { 
        }

        public override ResultVO Init()
        {
            UBT = new UbTable("np_TeclaAtajos", true);

            // The key is declared Entero, not Autogenerado as in the telemetry and temperature
            // tables, so this definition does not mark it as generated.
            UBT.AddField("cTeclaAtajo", TipoCampo.Entero, SqlDbType.BigInt, 0, 5); // PK
            UBT.AddField("cPersona", TipoCampo.ReadonlyFixed, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("iTecla", TipoCampo.ReadonlyFixed, SqlDbType.Int, 0);
            UBT.AddField("iNumeroDeAtajo", TipoCampo.ReadonlyFixed, SqlDbType.Int, 0);
            UBT.AddField("offline", TipoCampo.ReadonlyFixed, SqlDbType.DateTime, 0);
            UBT.AddField("online", TipoCampo.ReadonlyFixed, SqlDbType.DateTime, 0);
            UBT.AddField("bActivo", TipoCampo.ReadonlyFixed, SqlDbType.Bit);
            UBT.AddField("dDescri", TipoCampo.ReadonlyFixed, SqlDbType.NVarChar, 32);
            
            return base.InitBase(Conexiones.UbDcCrear(UBT));
        }

        /// <summary>
        /// Metodo para buscar una TeclaAtajo por su codigo
        /// </summary>
        /// <param name="_Codigo">Codigo por el que se quiere buscar la TeclaAtajo</param>
        /// <returns></returns>
        public ResultVO<TeclaAtajoVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("cTeclaAtajo", _Codigo);
        }

        //RMOD
        /// <summary>
        /// Devuelve el listado reducido de objetos TeclaAtajoVO que estén o no activos pasándolo en el parámetro
        /// </summary>
        /// <param name="_Activo">Obligatorio</param>
        /// <param name="_tx">Obligatorio</param>
        /// <returns>Listado de objetos reducidos (CodDescVO)</returns>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {

            // The code/description list pairs the cTeclaAtajo key with the dDescri text.
            return base.ListadoReducidoPor2CamposActivoConWhere("cTeclaAtajo", "dDescri", _Activo, "", _tx);
        }
        

        /// <summary>
        /// Obtiene el listado de TeclaAtajoVO que pertenecen a una Persona
        /// </summary>
        /// <param name="_PersonaCodigo">Persona propietaria de las TeclaAtajoVO</param>
        /// <returns>Listado de TeclaAtajoVO</returns>
        public ResultVO<BindingList<TeclaAtajoVO>> ListadoTeclasPorPersonaCodigo(string _PersonaCodigo)
        {
            // Only cPersona is passed as a filter, so bActivo is not part of the condition built
            // here.
            return ListadoPor1Campo("cPersona", _PersonaCodigo);
        }
    }
}
