/*
 * Maps the table T_Poblacion_Km_Distancias (province code, town, kilometres, minutes, audit dates,
 * user and active flag) onto PoblacionKmDistanciaVO through BaseDAL. Init builds the column map in
 * UBT and passes it, wrapped by Conexiones.UbDcCrear, to InitBase. Each query method only forwards
 * column names and values to an inherited helper. In the WHERE texts, @0, @1 and @2 take the
 * following arguments in the order given.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class PoblacionKmDistanciasDAL : BaseDAL<PoblacionKmDistanciaVO>
    {
         public PoblacionKmDistanciasDAL() : base()
         {
         }


         public override ResultVO Init()
         {

            // Column names here must match the table exactly, since the query methods below refer
            // to them by the same strings.
            UBT = new UbTable("T_Poblacion_Km_Distancias", true);
            // Id is the only field marked TipoCampo.Key. The other fields are plain data columns.
            UBT.AddField("Id", TipoCampo.Key, SqlDbType.BigInt, 0, 5);
            UBT.AddField("ProvinciaCodigo", TipoCampo.Data, SqlDbType.NVarChar, 2, 5);
            UBT.AddField("Poblacion", TipoCampo.Data, SqlDbType.NVarChar, 128, 5);
            UBT.AddField("Kilometros", TipoCampo.Data, SqlDbType.Decimal, 0, 5);
            UBT.AddField("ViaPonenteSalaCaracteres", TipoCampo.Data, SqlDbType.Int, 0, 5);
            UBT.AddField("TiempoMinutos", TipoCampo.Data, SqlDbType.Int, 0, 5);
            UBT.AddField("FechaCreacion", TipoCampo.Data, SqlDbType.DateTime, 0, 5);
            UBT.AddField("FechaModificacion", TipoCampo.Data, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Activo", TipoCampo.Data, SqlDbType.Bit, 0, 5);
            UBT.AddField("UsuarioInsertar", TipoCampo.Data, SqlDbType.NVarChar, 32, 5);

            return InitBase( Conexiones.UbDcCrear(UBT, 1) );
         }

         


        #region Campos Especificos

        #region Codigo
        public ResultVO<PoblacionKmDistanciaVO> BuscarPorCodigo( string _Codigo )
        {
            // The code arrives as a string although Id is declared BigInt. The value is passed on
            // unchanged.
            return BuscarPor1Campo("Id", _Codigo);
        }
        #endregion



        #region Codigo y Descripcion
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo( bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Id is the code and ProvinciaCodigo is the description in each CodDescVO. The active
            // filter and transaction are passed through unchanged.
            return ListadoReducidoPor2CamposActivo("Id", "ProvinciaCodigo", _Activo , _tx  );
        }
        #endregion



        #region Provinci Codigo y Poblacion
        public ResultVO<PoblacionKmDistanciaVO> BuscarPorProvinciaCodigoyPoblacion( string _ProvinciaCodigo, string _Poblacion )
        {
            // Both columns must match, so the same town name in two provinces gives two different
            // rows.
            return BuscarPorWhere("ProvinciaCodigo = @0 and Poblacion = @1" , _ProvinciaCodigo, _Poblacion);
        }
        #endregion



        #region Existe
        public ResultVO<PoblacionKmDistanciaVO> Existe( string _ProvinciaCodigo, string _Poblacion, long _Id )
        {
            // This finds a row with the same province and town but a different Id. When editing
            // record 7, a match on row 12 means another record already holds that pair.
            return BuscarPorWhere("ProvinciaCodigo = @0 and Poblacion = @1 and Id <> @2" , _ProvinciaCodigo, _Poblacion, _Id);
        }
        #endregion



        #region Provincia Codigo
        public ResultVO<BindingList<PoblacionKmDistanciaVO>> ListadoPorProvinciaCodigo( string _ProvinciaCodigo )
        {
            return ListadoPor1Campo("ProvinciaCodigo", _ProvinciaCodigo);
        }
        #endregion



        #region Poblacion
        public ResultVO<BindingList<PoblacionKmDistanciaVO>> ListadoPorPoblacion( string _Poblacion )
        {
            return ListadoPor1Campo("Poblacion", _Poblacion);
        }
        #endregion



        #region Provincia Codigo
        public ResultVO<BindingList<PoblacionKmDistanciaVO>> ListadoDesdeHastaPorProvinciaCodigo( string _ProvinciaCodigoI, string _ProvinciaCodigoO )
        {
            // Both bounds are inclusive and compared as text. For example, "08" to "17" returns
            // "08", "10" and "17".
            return ListadoPorWhere("ProvinciaCodigo >= @0 AND ProvinciaCodigo <= @1" , new object[] { _ProvinciaCodigoI, _ProvinciaCodigoO} );
        }
        #endregion

        #region Poblacion
        public ResultVO<BindingList<PoblacionKmDistanciaVO>> ListadoDesdeHastaPorPoblacion( string _PoblacionI, string _PoblacionO )
        {
            return ListadoPorWhere("Poblacion >= @0 AND Poblacion <= @1" , new object[] { _PoblacionI, _PoblacionO} );
        }
        #endregion


        #region Provincia Codigo Varios
        public ResultVO<BindingList<PoblacionKmDistanciaVO>> ListadoPorProvinciaCodigoYValores(string[] _ProvinciaCodigo)
        {
            // This uses the string-array overload of the same helper as ListadoPorProvinciaCodigo.
            return ListadoPor1Campo("ProvinciaCodigo", _ProvinciaCodigo);
        }
        #endregion
        #region Poblacion Varios
        public ResultVO<BindingList<PoblacionKmDistanciaVO>> ListadoPorPoblacionYValores(string[] _Poblacion)
        {
            return ListadoPor1Campo("Poblacion", _Poblacion);
        }
        #endregion

        #endregion

    }
}
