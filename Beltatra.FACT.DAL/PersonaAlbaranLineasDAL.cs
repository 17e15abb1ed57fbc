namespace Beltatra.FACT.DAL
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.ComponentModel;

    using Beltatra.Commons.Tools;
    using Beltatra.Commons.Log;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.VO;
    using Beltatra.Commons.DAL;

    /// <summary>
    /// Acceso a los datos de la tabla en BD
    /// </summary>
    public class PersonaAlbaranLineasDAL : BaseDAL<PersonaAlbaranLineaVO>
    {
        #region Constructores
        public PersonaAlbaranLineasDAL(): base()
        {

        }
        #endregion
        #region Metodos

        /// <summary>
        /// Inicializar los metadatos asociados al VO.
        /// </summary>
        public override ResultVO Init()
        {
            // Every field must be added to UBT before the table is passed to UbDcCrear below.
            // InitBase receives the result of that call.
            UBT = new UbTable("PersonaAlbaranLinea", true);

            //<pk>
            UBT.AddField("ID", TipoCampo.AutoNum, SqlDbType.BigInt, 0, DAO_CAMPO_ORIGEN.VO, null);
            //<fk>
            UBT.AddField("AlbaranNumero", TipoCampo.FK, SqlDbType.BigInt, 0, DAO_CAMPO_ORIGEN.VO, null);
            //< clases anidadas >
            UBT.AddField("ArticuloCodigo", TipoCampo.Clase, SqlDbType.NVarChar, 5);
            UBT.AddField("Descripcion", TipoCampo.Clase, SqlDbType.NVarChar, 80);
            UBT.AddField("UnidadesEncargadas", TipoCampo.Clase, SqlDbType.Decimal, 0, DAO_CAMPO_ORIGEN.VO, null);
            UBT.AddField("UnidadesFactudadas", TipoCampo.Clase, SqlDbType.Decimal, 0, DAO_CAMPO_ORIGEN.VO, null);
            UBT.AddField("PrecioSinIVA", TipoCampo.Clase, SqlDbType.Decimal, 0, DAO_CAMPO_ORIGEN.VO, null);
            UBT.AddField("PorcentajeIVA", TipoCampo.Clase, SqlDbType.TinyInt, 0, DAO_CAMPO_ORIGEN.VO, null);
            UBT.AddField("Activo", TipoCampo.Clase, SqlDbType.Bit, 0, DAO_CAMPO_ORIGEN.VO, null);
            UBT.AddField("FechaAlta", TipoCampo.Clase, SqlDbType.DateTime, 0, DAO_CAMPO_ORIGEN.VO, null);
            UBT.AddField("FechaModificacion", TipoCampo.Clase, SqlDbType.DateTime, 0, DAO_CAMPO_ORIGEN.VO, null);
            //<TI()>
            UBT.AddField("UsuarioCodigo", TipoCampo.Clase, SqlDbType.NVarChar, 32);

            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Busca el registro de la tabla en BD, según el código suministrado, 
        /// como objeto de la clase PersonaAlbaranLineaVO
        /// </summary>
        /// <returns>Objeto con el registro encontrado y su estado de función</returns>
        public ResultVO<PersonaAlbaranLineaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Listado reducido = codigo, descripción y activo
        /// </summary>
        /// <param name="_Activo">Opcional</param>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }
        /// <summary>
        /// Busca un registro de la clase PersonaAlbaranLineaVO donde el Id sea diferente y el codigo
        /// sea igual al parametro suministrado
        /// </summary>
        /// <param name="_Codigo">Código PersonaAlbaranLinea</param>
        /// <param name="_Id">Id del PersonaAlbaranLinea actual</param>
        /// <returns>Objeto con el registro encontrado y su estado de función</returns>
        public ResultVO<PersonaAlbaranLineaVO> Existe(string _Codigo, Int64 _Id)
        {
            // The row with _Id is excluded, so a record being edited is not reported as a
            // duplicate of itself. For a new record, pass an Id that no stored row has.
            return BuscarPorWhere("Codigo = ? AND Id <> ?", _Codigo, _Id);
        }

        /// <summary>
        ///  Devuelve una lista de lineas de albaranes a partir de una clase
        /// PersonaAlbaranLineaVO según el número de albaran
        /// </summary>
        /// <param name="_AlbaranNumero">Número de PersonaAlbaran</param>
        /// <returns>Objeto con la lista de lineas del albarán y su estado de función</returns>
        public ResultVO<BindingList<PersonaAlbaranLineaVO>> ListadoPorAlbaran(long _AlbaranNumero, TransaccionVO _tx = null)
        {
            // Accepts the caller's transaction, so the lines can be read inside the same
            // transaction that later changes or deletes them.
            return ListadoPor1Campo(_tx, "AlbaranNumero", _AlbaranNumero);
        }


        /// <summary>
        /// Deletes every line with the given AlbaranNumero, not a single line.
        /// </summary>
        public ResultVO BorrarPorAlbaran(long _AlbaranNumero, TransaccionVO _tx = null)
        {
            // Pass _tx when the caller has one, so this deletion is committed or rolled back
            // together with the rest of that transaction.
            return BorrarPor1Campo("AlbaranNumero", _AlbaranNumero, _tx);
        }

        #endregion
    }
}
