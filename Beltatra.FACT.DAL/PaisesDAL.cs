using System.ComponentModel;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Capa de objetos de acceso a datos. Tabla: facPaises
    /// </summary>
    public class PaisesDAL : BaseDAL<PaisVO>
    {
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public PaisesDAL()
            : base()
        { }

        /// <summary>
        /// Inicializa la definición de la tabla
        /// </summary>
        /// <returns>el resultado de la inicialización</returns>
        public override ResultVO Init()
        {
            UBT = new UbTable("facPaises", true);
            // Id is the only column marked TipoCampo.Id, and the Existe queries only consider rows
            // where it is positive.
            UBT.AddField("Id", TipoCampo.Id, System.Data.SqlDbType.BigInt, 0);
            UBT.AddField("Codigo", TipoCampo.Normal, System.Data.SqlDbType.Int, 0);
            UBT.AddField("Nombre", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("Ingles", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("Frances", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("Aleman", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("Italiano", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("ISO2", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 2);
            // ISO3 holds at most three characters and is the column Existe and BuscarPorISO3 match
            // on.
            UBT.AddField("ISO3", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 3);
            UBT.AddField("Notas", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 256);
            UBT.AddField("Orden", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5);
            UBT.AddField("LastUpdate", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("RowVersion", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("Publicado", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("LastBy", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            // Columns of PaisVO: the lists by Activo read it.
            UBT.AddField("TelefonoCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("Zona", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("Activo", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);

            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Busca un objeto por código
        /// </summary>
        /// <param name="_Codigo">el código</param>
        /// <returns>el resultado de la búsqueda</returns>
        public ResultVO<PaisVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Heredado de BaseDAL: Buscar la lista de datos activos
        /// </summary>
        /// <param name="_Activo">Si está activo</param>
        /// <param name="_tx">La transacción</param>
        /// <returns>Lista de los datos filtrados</returns>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // ISO3 supplies the code and Nombre the description of each reduced entry.
            return ListadoReducidoPor2CamposActivo("ISO3", "Nombre", _Activo, _tx);
        }

        /// <summary>
        /// Comprueba si existe en la tabla
        /// </summary>
        /// <param name="_p">el objeto</param>
        /// <param name="_Id">el id</param>
        /// <returns>el resultado de la búsqueda</returns>
        public ResultVO<PaisVO> Existe(PaisVO _p, long _Id)
        {
            // A country counts as a duplicate when any other row shares its Spanish, English,
            // French, German or Italian name or its ISO3 code. Id <> keeps the row being edited
            // from matching itself. For a new country pass 0, which the Id > 0 condition already
            // leaves out.
            return BuscarPorWhere("Id > 0 AND Id <> @583 AND (Nombre = @584 OR Ingles = @585 OR Frances = @586 OR Aleman = @587 OR Italiano = @588 OR ISO3 = @589)",
             new object[] { _Id, _p.Nombre, _p.Ingles, _p.Frances, _p.Aleman, _p.Italiano, _p.ISO3 });
        }

        /// <summary>
        /// Busca un objeto por nombre
        /// </summary>
        /// <param name="_Nombre">el nombre</param>
        /// <returns>el resultado de la búsqueda</returns>
        public ResultVO<PaisVO> BuscarPorNombre(string _Nombre)
        {
            return BuscarPor1Campo("Nombre", _Nombre);
        }

        /// <summary>
        /// Comprueba si existe en la tabla
        /// </summary>
        /// <param name="_Codigo">el reg. a comprobar</param>
        /// <param name="_Id">el id</param>
        /// <returns>el resultado de la búsqueda</returns>
        public ResultVO<PaisVO> Existe(int _Codigo, long _Id)
        {
            // Same duplicate check on the numeric Codigo, skipping the row with the given id.
            return BuscarPorWhere("Id > 0 AND Id <> @Id AND Codigo = @Codigo", new object[] { _Id, _Codigo });
        }

        /// <summary>
        /// Comprueba si existe en la tabla un nombre que empiece por el dado
        /// </summary>
        /// <param name="_Nombre">el nombre</param>
        /// <param name="_Id">el id</param>
        /// <returns>el resultado de la búsqueda</returns>
        public ResultVO<PaisVO> Existe(string _Nombre, long _Id)
        {
            // This is a prefix match, so "Esp" finds "España". An empty name becomes '%' and
            // matches every row with a non-null Nombre, and any % or _ inside the name acts as a
            // wildcard.
            return BuscarPorWhere("Id > 0 AND Id <> @Id AND Nombre LIKE @Nombre+'%'", new object[] { _Id, _Nombre });
        }
        /// <summary>
        /// Busca la lista de datos activos por su nombre
        /// </summary>
        /// <param name="_Nombre">Nombre a buscar</param>
        /// <returns>Lista de los datos filtrados</returns>
        public ResultVO<BindingList<PaisVO>> ListadoPorNombre(string _Nombre)
        {
            return ListadoPor1Campo("Nombre", _Nombre);
        }

        /// <summary>
        /// Busca la lista de datos activos entre nombres
        /// </summary>
        /// <param name="_NombreI">Nombre desde</param>
        /// <param name="_NombreO">Nombre hasta</param>
        /// <returns>Lista de los datos filtrados</returns>
        public ResultVO<BindingList<PaisVO>> ListadoDesdeHastaPorNombre(string _NombreI, string _NombreO)
        {
            // Both bounds are inclusive and compared as text under the column's collation. If the
            // first bound sorts after the second, the list comes back empty.
            return ListadoPorWhere("Nombre >= @602 AND Nombre <= @603", new object[] { _NombreI, _NombreO });
        }

        /// <summary>
        /// Busca la lista de datos activos por su nombre
        /// </summary>
        /// <param name="_Nombre">Valores a buscar</param>
        /// <returns>Lista de los datos filtrados</returns>
        public ResultVO<BindingList<PaisVO>> ListadoPorNombreYValores(string[] _Nombre)
        {
            // Unlike ListadoPorNombre's single string, this passes an array of names to the base
            // listing.
            return ListadoPor1Campo("Nombre", _Nombre);
        }

        /// <summary>
        /// Busca un objeto por ISO3
        /// </summary>
        /// <param name="_iso3">el ISO3</param>
        /// <returns>el resultado de la búsqueda</returns>
        public ResultVO<PaisVO> BuscarPorISO3(string _iso3)
        {
            return BuscarPor1Campo("ISO3", _iso3);
        }
    }
}
