/*
 * Maps the TarFactConfig table onto TarifaOfertaConfigVO through the shared BaseDAL machinery.
 * Init first describes every column in UBT and then passes that description to InitBase. The two
 * query methods only name columns and delegate to base-class helpers, so they rely on that column
 * setup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// The generic argument ties every row read or written through the base class to
    /// TarifaOfertaConfigVO.
    /// </summary>
    public class TarifaOfertaConfigesDAL : BaseDAL<Beltatra.FACT.VO.TarifaOfertaConfigVO>
    {
        #region constructores habituales
        /// <summary>
        /// The constructor does nothing, so UBT stays unset until Init is called.
        /// </summary>
        public TarifaOfertaConfigesDAL()
        {
        }
        #endregion


        #region static init / create

        /// <summary>
        /// The column list is registered in full before the description is turned into a data
        /// component at the end. Fields added after that call would not be part of the component
        /// built from it.
        /// </summary>
        public override ResultVO Init()
        {
            //Inicializo estructura de campos de la clase
            UBT = new UbTable("TarFactConfig", true);

            // The one settings record (Id 1) of the printed offer, a column per TarifaOfertaConfigVO property.
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt);
            UBT.AddField("Titulo", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("ArticulosIncluir", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("CargosIncluir", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("ZonasIncluir", TipoCampo.Normal, SqlDbType.NVarChar);
            // The eight GrupoNArticulos columns pair by number with the eight GrupoNNombre columns
            // below. For example, Grupo3Articulos goes with Grupo3Nombre, so adding a group means
            // adding one column to each set.
            UBT.AddField("Grupo1Articulos", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("Grupo2Articulos", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("Grupo3Articulos", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("Grupo4Articulos", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("Grupo5Articulos", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("Grupo6Articulos", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("Grupo7Articulos", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("Grupo8Articulos", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("Grupo1Nombre", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("Grupo2Nombre", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("Grupo3Nombre", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("Grupo4Nombre", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("Grupo5Nombre", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("Grupo6Nombre", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("Grupo7Nombre", TipoCampo.Normal, SqlDbType.NVarChar);
            UBT.AddField("Grupo8Nombre", TipoCampo.Normal, SqlDbType.NVarChar);
            // The two margins are whole numbers, unlike the charge and percentage columns that
            // follow, which use Decimal.
            UBT.AddField("MargenSuperior", TipoCampo.Normal, SqlDbType.Int);
            UBT.AddField("MargenInferior", TipoCampo.Normal, SqlDbType.Int);
            UBT.AddField("SeguroPorcentaje", TipoCampo.Normal, SqlDbType.Decimal);
            UBT.AddField("SeguroMaximoValorExpedicion", TipoCampo.Normal, SqlDbType.Decimal);
            UBT.AddField("ValorDeclaradoPorcentaje", TipoCampo.Normal, SqlDbType.Decimal);
            UBT.AddField("ValorMercanciaHastaMaximo", TipoCampo.Normal, SqlDbType.Decimal);
            UBT.AddField("CoberturaRDkg", TipoCampo.Normal, SqlDbType.Decimal);
            UBT.AddField("ReembolsoPorcentaje", TipoCampo.Normal, SqlDbType.Decimal);
            UBT.AddField("ReembolsoMinimo", TipoCampo.Normal, SqlDbType.Decimal);
            UBT.AddField("ReembolsoMaximo", TipoCampo.Normal, SqlDbType.Decimal);
            UBT.AddField("SabadoCargo", TipoCampo.Normal, SqlDbType.Decimal);
            UBT.AddField("RecogidasFueraPlaza", TipoCampo.Normal, SqlDbType.Decimal);
            UBT.AddField("KilometrosCargo", TipoCampo.Normal, SqlDbType.Decimal);
            UBT.AddField("ConfirmacionEntregaPOD", TipoCampo.Normal, SqlDbType.Decimal);
            UBT.AddField("SegundaEntregaCargo", TipoCampo.Normal, SqlDbType.Decimal);
            UBT.AddField("TercerasEntregasEnRutaCargo", TipoCampo.Normal, SqlDbType.Decimal);
            // LogotipoIncluir and FondoIncluir are Bit flags. The binary content is kept
            // separately in OfertaFondo, typed as Image.
            UBT.AddField("LogotipoIncluir", TipoCampo.Normal, SqlDbType.Bit);
            UBT.AddField("FondoIncluir", TipoCampo.Normal, SqlDbType.Bit);
            UBT.AddField("OfertaFondo", TipoCampo.Normal, SqlDbType.Image);
            // The four colour settings are stored as Int columns.
            UBT.AddField("TarifaTituloColor", TipoCampo.Normal, SqlDbType.Int);
            UBT.AddField("ArticuloColor", TipoCampo.Normal, SqlDbType.Int);
            UBT.AddField("TablaEncabezadoColor", TipoCampo.Normal, SqlDbType.Int);
            UBT.AddField("TablaFilaColor", TipoCampo.Normal, SqlDbType.Int);
            UBT.AddField("Tramos", TipoCampo.Normal, SqlDbType.NVarChar);
            // Activo is the flag read by the active-status filter in ListadoReducidoPorActivo.
            UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit);

            // Conexiones.UbDcCrear builds from the fully populated UBT, and its result is what
            // InitBase receives.
            return InitBase(Conexiones.UbDcCrear(UBT));
        }
        #endregion

        #region buscar

        //Buscar Por Codigo
        public ResultVO<Beltatra.FACT.VO.TarifaOfertaConfigVO> BuscarPorCodigo(string _Codigo)
        {
            // The given code is matched against the CodigoOK column through the base single-field
            // search. The result type carries a TarifaOfertaConfigVO.
            return BuscarPor1Campo("CodigoOK", _Codigo);
        }
        #endregion

        #region Listados reducidos

        /// <summary>
        /// The optional active filter and transaction are passed through unchanged.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // CodigoOK and ConfigX are the two columns handed to the reduced listing, which
            // returns a BindingList of CodDescVO.
            return ListadoReducidoPor2CamposActivo("CodigoOK", "ConfigX", _Activo, _tx);
        }
        #endregion


    }
}
