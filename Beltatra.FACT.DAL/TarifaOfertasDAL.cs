using System;
using System.Data;
using System.ComponentModel;

using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;

using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Gestión de ofertas, DAL.
    /// </summary>
    public class TarifaOfertasDAL : Beltatra.Commons.DAL.BaseDAL<TarifaOfertaVO>
    {
        #region Constructores y Métodos Base
        public TarifaOfertasDAL() 
        { 
        }

        /// <summary>
        /// Inicialización del objeto, carga del UbTable para DataConnects.
        /// </summary>
        public override ResultVO Init()
        {
            // Creación
            UBT = new UbTable("P_TarifasOfertas", true);
            // Id is the primary key. Each Existe query excludes it, so a record being saved is
            // never reported as a duplicate of itself.
            // A column per TarifaOfertaVO property that the offer keeps; Id is the primary key.
            // Each Existe query excludes it, so a record being saved is never reported as a
            // duplicate of itself.
            UBT.AddField("Id", TipoCampo.PrimaryKey, SqlDbType.BigInt, 0, 5);
            UBT.AddField("OfertaCodigo", TipoCampo.Field, SqlDbType.NVarChar, 64, 5);
            UBT.AddField("SociedadCodigo", TipoCampo.Field, SqlDbType.NVarChar, 16, 5);
            UBT.AddField("Empresa", TipoCampo.Field, SqlDbType.NVarChar);
            UBT.AddField("PersonaContacto", TipoCampo.Field, SqlDbType.NVarChar);
            UBT.AddField("TarifaOrigenCodigo", TipoCampo.Field, SqlDbType.NVarChar, 32, 5);
            UBT.AddField("TarifaOrigenNombre", TipoCampo.Field, SqlDbType.NVarChar);
            UBT.AddField("Historia", TipoCampo.Field, SqlDbType.NVarChar);
            UBT.AddField("Usuario", TipoCampo.Field, SqlDbType.NVarChar, 32, 5);
            UBT.AddField("Titulo", TipoCampo.Field, SqlDbType.NVarChar);
            UBT.AddField("RazonSocial", TipoCampo.Field, SqlDbType.NVarChar);
            UBT.AddField("Logotipo1", TipoCampo.Field, SqlDbType.NVarChar);
            UBT.AddField("Logotipo2", TipoCampo.Field, SqlDbType.NVarChar);
            UBT.AddField("FechaValidez", TipoCampo.Field, SqlDbType.DateTime, 0, 5);
            UBT.AddField("SeguroPorcentaje", TipoCampo.Field, SqlDbType.Decimal, 0, 5);
            UBT.AddField("SeguroMaximoValorExpedicion", TipoCampo.Field, SqlDbType.Decimal, 0, 5);
            UBT.AddField("ValorDeclaradoPorcentaje", TipoCampo.Field, SqlDbType.Decimal, 0, 5);
            UBT.AddField("ValorMercanciaHastaMaximo", TipoCampo.Field, SqlDbType.Decimal, 0, 5);
            UBT.AddField("CoberturaRDkg", TipoCampo.Field, SqlDbType.Decimal, 0, 5);
            UBT.AddField("ReembolsoPorcentaje", TipoCampo.Field, SqlDbType.Decimal, 0, 5);
            UBT.AddField("ReembolsoMinimo", TipoCampo.Field, SqlDbType.Decimal, 0, 5);
            UBT.AddField("ReembolsoMaximo", TipoCampo.Field, SqlDbType.Decimal, 0, 5);
            UBT.AddField("SabadoCargo", TipoCampo.Field, SqlDbType.Decimal, 0, 5);
            UBT.AddField("RecogidasFueraPlaza", TipoCampo.Field, SqlDbType.Decimal, 0, 5);
            UBT.AddField("KilometrosCargo", TipoCampo.Field, SqlDbType.Decimal, 0, 5);
            UBT.AddField("ConfirmacionEntregaPOD", TipoCampo.Field, SqlDbType.Decimal, 0, 5);
            UBT.AddField("SegundaEntregaCargo", TipoCampo.Field, SqlDbType.Decimal, 0, 5);
            UBT.AddField("TercerasEntregasEnRutaCargo", TipoCampo.Field, SqlDbType.Decimal, 0, 5);
            UBT.AddField("Modelo", TipoCampo.Field, SqlDbType.Int, 0, 5);
            UBT.AddField("UrbanosIncluir", TipoCampo.Field, SqlDbType.Bit, 0, 5);
            UBT.AddField("CondicionesIncluir", TipoCampo.Field, SqlDbType.Bit, 0, 5);
            UBT.AddField("NotasServiciosIncluir", TipoCampo.Field, SqlDbType.Bit, 0, 5);
            UBT.AddField("TodaLaTarifaIncluir", TipoCampo.Field, SqlDbType.Bit, 0, 5);
            UBT.AddField("LogoIncluir", TipoCampo.Field, SqlDbType.Bit, 0, 5);
            UBT.AddField("FondoIncluir", TipoCampo.Field, SqlDbType.Bit, 0, 5);
            // Resto campos
            UBT.AddField("Activo", TipoCampo.Field, SqlDbType.Bit, 0, 5);
            UBT.AddField("Creado", TipoCampo.Field, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Modificado", TipoCampo.Field, SqlDbType.DateTime, 0, 5);

            // The connection is built from the field list, so every AddField call has to come
            // before this line.
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        #endregion


        #region Métodos excepcionales

        /// <summary>
        /// Devuelve un VO por código.
        /// </summary>
        public ResultVO<TarifaOfertaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo );
        }

        /// <summary>
        /// Devuelve el listado de Códigos y Descripciones por Activo.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Codigo and Descripcion become the code and description of each CodDescVO. _tx lets
            // the listing run inside a transaction the caller already holds.
            return ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        /// <summary>
        /// Devuelve el listado.
        /// </summary>
        public ResultVO<BindingList<TarifaOfertaVO>> ListadoPorOfertaCodigo( string _OfertaCodigo )
        {
            return ListadoPorWhere("OfertaCodigo = @{0}", new object[] { _OfertaCodigo });
        }

        /// <summary>
        /// Buscar Por OfertaCodigo.
        /// </summary>
        public ResultVO<TarifaOfertaVO> BuscarPorOfertaCodigo(string _OfertaCodigo)
        {
            // Returns a single record, so it depends on Existe having kept OfertaCodigo unique.
            return BuscarPor1Campo("OfertaCodigo", _OfertaCodigo);
        }

        /// <summary>
        /// Indica si existe o no, según los códigos y el Id informados.
        /// </summary>
        public ResultVO<TarifaOfertaVO> Existe(string _OfertaCodigo, long _Id)
        {
            // A returned record means another row already uses this offer code. Pass the Id of the
            // offer being saved so that it does not count as its own match.
            return BuscarPorWhere("OfertaCodigo = @{0} AND not Id = @{1}",
                                        new object[] { _OfertaCodigo, _Id });
        }

        /// <summary>
        /// Devuelve el listado.
        /// </summary>
        public ResultVO<BindingList<TarifaOfertaVO>> ListadoDesdeHastaPorOfertaCodigo(string _OfertaCodigoI, string _OfertaCodigoO)
        {
            // Both bounds are inclusive, and the codes compare as text. For example, "A" to "C"
            // returns "B12" and "C" but not "C1".
            return ListadoPorWhere("OfertaCodigo >= @{0} AND OfertaCodigo <= @{1}",
                                        new object[] { _OfertaCodigoI, _OfertaCodigoO });
        }

        /// <summary>
        /// Devuelve el listado.
        /// </summary>
        public ResultVO<BindingList<TarifaOfertaVO>> ListadoDesdeHastaPorCreado(DateTime _FechaI, DateTime _FechaO)
        {
            // Both bounds are inclusive.
            return ListadoPorWhere("Creado >= @{0} AND Creado <= @{1}",
                                        new object[] { _FechaI, _FechaO });
        }

        /// <summary>
        /// Devuelve el listado por OfertaCodigo.
        /// </summary>
        public ResultVO<BindingList<TarifaOfertaVO>> ListadoPorOfertaCodigoYValores( string[] _OfertaCodigo)
        {
            // The whole array of offer codes goes to a single base lookup on OfertaCodigo.
            return base.ListadoPor1Campo( "OfertaCodigo", _OfertaCodigo);
        }

        #endregion
    }
}
