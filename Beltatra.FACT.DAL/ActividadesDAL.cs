/*
 * Data access for the "actividades" table, built on BaseDAL for ActividadVO records. Init
 * describes the table's columns and passes that description, through Conexiones.UbDcCrear, to
 * InitBase. Every lookup then hands a column name, or a WHERE condition with its values, to
 * inherited helpers that return the outcome wrapped in a ResultVO.
 */
using System;
using System.ComponentModel;
using System.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;
namespace Beltatra.FACT.DAL
{
    public partial class ActividadesDAL : BaseDAL<ActividadVO>
    {
        public ActividadesDAL() : base() { }

        // Condiciones de Existe y ListadoDesdeHastaPorCodigo, con sus parámetros en el orden de
        // las llamadas.
        const string WHERE_Existe = "Codigo = @Codigo AND Id <> @Id";
        const string WHERE_DesdeHasta = "Codigo >= @CodigoI AND Codigo <= @CodigoO";

        /// <summary>
        /// The sizes declared here are the limits: Codigo holds at most 5 characters, Nombre 128
        /// and UsuarioModif 32.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("actividades", true);
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0, 5, null);
            UBT.AddField("Codigo", TipoCampo.Normal, SqlDbType.NVarChar, 5, 5, null);
            UBT.AddField("Nombre", TipoCampo.Emision, SqlDbType.NVarChar, 128, 5, null);
            UBT.AddField("FechaCreacion", TipoCampo.Emision, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("UltimoCambio", TipoCampo.Emision, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("Activo", TipoCampo.Emision, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("UsuarioModif", TipoCampo.Emision, SqlDbType.NVarChar, 32, 5, null);

            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }
        public ResultVO<ActividadVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Lists only the Codigo and Nombre pairs; _Activo and _tx go unchanged to the inherited
        /// helper.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("Codigo", "Nombre", _Activo, _tx);
        }
        /// <summary>
        /// Matches rows with the same Codigo but a different Id. For example, Existe("A01", 7)
        /// finds an "A01" row with Id 9 but ignores row 7 itself, so a record can check its own
        /// code for duplicates.
        /// </summary>
        public ResultVO<ActividadVO> Existe(string _Codigo, long _Id)
        {
            return BuscarPorWhere(WHERE_Existe, _Codigo, _Id);
        }
        public ResultVO<BindingList<ActividadVO>> ListadoPorCodigo(string _Codigo)
        {
            return ListadoPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Both bounds are inclusive and compared as text, so "A" to "C" takes "B" and "C" but not
        /// "C1".
        /// </summary>
        public ResultVO<BindingList<ActividadVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            return ListadoPorWhere(WHERE_DesdeHasta, _CodigoI, _CodigoO);
        }
        /// <summary>
        /// The whole array is passed as the value for Codigo; ListadoPor1Campo decides how the
        /// values are combined.
        /// </summary>
        public ResultVO<BindingList<ActividadVO>> ListadoPorCodigoYValores(string[] _Codigo)
        {
            return ListadoPor1Campo("Codigo", _Codigo);
        }

    }
}
