using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using SqlCommand = System.Data.SqlClient.SqlCommand;
namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access for the AFACProductos article table. The IVA methods read through Query(), while
    /// all other lookups go through the base class using the table defined in Init.
    /// </summary>
    public class ArticulosDAL : BaseDAL<ArticuloVO>
    {
        #region "VARIABLES"
        /// <summary>
        /// One converter is shared by every instance of this class.
        /// </summary>
        static Beltatra.Commons.Convertidores.UbConvert Ubc = new Beltatra.Commons.Convertidores.UbConvert();
        #endregion
        #region "METODOS PRIVADOS"
        private static String Query()
        {
            String sql = " SELECT Tabla02AuxDAL.Id, Tabla02AuxDAL.Codigo, Tabla02AuxDAL.Nombre, ImpuestoCodigo, TIpo, NoAplicarSeguro, NoAplicarDescuento, Tabla02AuxDAL.CuentaContable, NoCobrarCombustible, MostrarEnListaRapida, RepercutirEnCostes, Creado, Modificado, Tabla02AuxDAL.Activo, Tabla02AuxDAL.GUID, IVA.Valor AS IVA ";
            // The alias qualifies the columns the joined tax table (ImpuestosDAL's,
            // whose rate is Valor) has too. The inner join drops any article whose
            // ImpuestoCodigo has no matching tax row, so such articles never appear in the IVA lookups.
            sql += " FROM AFACProductos Tabla02AuxDAL INNER JOIN FACT_Impuestos IVA ON Tabla02AuxDAL.ImpuestoCodigo = IVA.Codigo ";
            return sql;
        }
        /// <summary>
        /// Maps one row of Query() into an Articulo2VO by column name, so the select list may be
        /// reordered but not renamed. Every value goes through ToString first, so a database null
        /// reaches the converter as an empty string.
        /// </summary>
        private static FACT.VO.Articulo2VO ArticuloIVARegis(SqlDataReader r)
        {
            FACT.VO.Articulo2VO regArticulo = new Beltatra.FACT.VO.Articulo2VO();
            regArticulo.Id = Ubc.ALong(r["Id"].ToString(), "");
            regArticulo.Codigo = r["Codigo"].ToString();
            regArticulo.Nombre = r["Nombre"].ToString();
            regArticulo.ImpuestoCodigo = r["ImpuestoCodigo"].ToString();
            regArticulo.Tipo = (ArticuloTipoEn)Ubc.AEntero(r["TIpo"].ToString(), "");
            regArticulo.NoAplicarSeguro = Ubc.ABool(r["NoAplicarSeguro"].ToString(), "");
            regArticulo.NoAplicarDescuento = Ubc.ABool(r["NoAplicarDescuento"].ToString(), "");
            regArticulo.CuentaContable = r["CuentaContable"].ToString();
            regArticulo.NoCobrarCombustible = Ubc.ABool(r["NoCobrarCombustible"].ToString(), "");
            regArticulo.MostrarEnListaRapida = Ubc.ABool(r["MostrarEnListaRapida"].ToString(), "");
            regArticulo.RepercutirEnCostes = Ubc.ABool(r["RepercutirEnCostes"].ToString(), "");
            regArticulo.Creado = Ubc.AFecha(r["Creado"].ToString(), "");
            regArticulo.Modificado = Ubc.AFecha(r["Modificado"].ToString(), "");
            regArticulo.Activo = Ubc.ABool(r["Activo"].ToString(), "");
            regArticulo.GUID = r["GUID"].ToString();
            regArticulo.Iva = Ubc.ADecimal(r["IVA"].ToString(), "");
            return regArticulo;
        }
        #endregion

        #region "METODOS PÚBLICOS"

        public ResultVO<Articulo2VO> ArticuloMasIVA_Buscar(string _ArticuloCodigo, TransaccionVO _tx)
        {
            ResultVO<Articulo2VO> _rVal = new ResultVO<Articulo2VO>();
            _rVal.Ok = false;

            try
            {
                String sql = ArticulosDAL.Query();
                // Qualified with the alias for the same reason as the join: an unqualified Codigo
                // would be ambiguous.
                sql += " WHERE Tabla02AuxDAL.Codigo = @Codigo ";

                using (var Chk1 = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!Chk1.Ok)
                    {
                        return new ResultVO<Articulo2VO>(Chk1);
                    }

                    // SqlClient rejects a command on a connection with a pending transaction
                    // unless that transaction is attached, so the transaction is passed whenever
                    // one exists.
                    SqlCommand Cmd = (Chk1.Value.Tx != null ? new System.Data.SqlClient.SqlCommand(sql, Chk1.Value.Cnn, Chk1.Value.Tx) : new System.Data.SqlClient.SqlCommand(sql, Chk1.Value.Cnn));
                    Cmd.Parameters.Add(new SqlParameter("@Codigo", _ArticuloCodigo));

                    using (var r = Cmd.ExecuteReader())
                    {
                        // If several rows match, Value keeps the last one read and Procesados
                        // counts all of them. With no match Procesados stays 0, Value is never
                        // assigned, and the call still reports Ok.
                        while (r.Read())
                        {
                            _rVal.Value = ArticuloIVARegis(r);

                            _rVal.Procesados++;
                        }
                    }
                    // This is checked after the reader has closed, so a conversion failure in any
                    // row fails the whole call even though rows were read.
                    var ConvRes = ubConvert.Resultado();
                    if (!ConvRes.Ok)
                    {
                        return new ResultVO<Articulo2VO>(ConvRes);
                    }

                    // The transaction is finished only after the reader is disposed, because a
                    // connection with an open reader cannot run another command. An early return
                    // skips this step and leaves cleanup to the using block.
                    var ChkFin = UbDc.TransaccionFinalizar2(Chk1.Value, true);
                    if (!ChkFin.Ok)
                    {
                        return new ResultVO<Articulo2VO>(ChkFin);
                    }
                }

                _rVal.Ok = true;
            }
            catch (Exception _Ex)
            {
                _rVal.Ok = false;
                // The message is prefixed with the type and method name so the failing lookup can
                // be identified from the message alone.
                _rVal.Message = this.GetType().Name + ".ArticuloMasIVA_Buscar: " + _Ex.Message;
            }
            finally
            {
                // This runs on every exit path, including the early returns and the catch, so the
                // ordering never carries over into the next call on this instance.
                OrderBy = DefaultOrderBy;
            }

            return _rVal;
        }

        public ResultVO<BindingList<Articulo2VO>> ArticulosMasIVA_Listado(TransaccionVO _tx = null)
        {
            ResultVO<BindingList<Articulo2VO>> _rVal = new ResultVO<BindingList<Articulo2VO>>();
            _rVal.Ok = false;

            try
            {
                string sql = ArticulosDAL.Query();

                using (var Chk1 = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!Chk1.Ok)
                    {
                        return new ResultVO<BindingList<Articulo2VO>>(Chk1);
                    }

                    SqlCommand Cmd = (Chk1.Value.Tx != null ? new System.Data.SqlClient.SqlCommand(sql, Chk1.Value.Cnn, Chk1.Value.Tx) : new System.Data.SqlClient.SqlCommand(sql, Chk1.Value.Cnn));

                    using (var r = Cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            // Each row is appended in reader order, and no ORDER BY is added to
                            // Query().
                            _rVal.Value.Add(ArticuloIVARegis(r));

                            _rVal.Procesados++;
                        }
                    }
                    var ConvRes = ubConvert.Resultado();
                    if (!ConvRes.Ok)
                    {
                        return new ResultVO<BindingList<Articulo2VO>>(ConvRes);
                    }

                    var ChkFin = UbDc.TransaccionFinalizar2(Chk1.Value, true);
                    if (!ChkFin.Ok)
                    {
                        return new ResultVO<BindingList<Articulo2VO>>(ChkFin);
                    }
                }

                _rVal.Ok = true;
            }
            catch (Exception _Ex)
            {
                _rVal.Ok = false;
                _rVal.Message = this.GetType().Name + ".ArticulosMasIVA_Listado: " + _Ex.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }

            return _rVal;
        }
        #endregion

        /// <summary>
        /// Defines the table layout for the base-class lookups. Codigo holds at most 5 characters,
        /// CuentaContable 14 and GUID 32. Query() and ArticuloIVARegis do not use this list, so a
        /// new column must be added to them separately.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("AFACProductos", true);
            UBT.AddField("Id", TipoCampo.PrimaryKey, System.Data.SqlDbType.BigInt, 0, UbTable.Buscable.Yes);
            UBT.AddField("Codigo", TipoCampo.Mandatory, System.Data.SqlDbType.NVarChar, 5, UbTable.Buscable.Yes);
            UBT.AddField("Nombre", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128, UbTable.Buscable.Yes);
            UBT.AddField("ImpuestoCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5, UbTable.Buscable.Yes);
            UBT.AddField("Tipo", TipoCampo.Mandatory, System.Data.SqlDbType.Int, 0, UbTable.Buscable.Yes);
            UBT.AddField("Campo06", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5, UbTable.Buscable.Yes);
            UBT.AddField("NoAplicarSeguro", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, UbTable.Buscable.Yes);
            UBT.AddField("NoAplicarDescuento", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, UbTable.Buscable.Yes);
            UBT.AddField("CuentaContable", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 14, UbTable.Buscable.Yes);
            UBT.AddField("NoCobrarCombustible", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, UbTable.Buscable.Yes);
            UBT.AddField("MostrarEnListaRapida", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, UbTable.Buscable.Yes);
            UBT.AddField("RepercutirEnCostes", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, UbTable.Buscable.Yes);
            UBT.AddField("Creado", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0, UbTable.Buscable.Yes);
            UBT.AddField("Modificado", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0, UbTable.Buscable.Yes);
            UBT.AddField("Activo", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, UbTable.Buscable.Yes);
            UBT.AddField("GUID", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32, UbTable.Buscable.Yes);

            return (InitBase(Conexiones.UbDcCrear(UBT)));
        }

        /// <summary>
        /// Busca un determinado código en la tabla de artículos teniendo en cuenta todos los artículos independientemente de su tipo
        /// </summary>
        /// <param name="_Codigo">Código a buscar</param>
        public ResultVO<ArticuloVO> BuscarPorCodigo(String _Codigo, TransaccionVO _tx)
        {
            return BuscarPor1Campo(_tx, "Codigo", _Codigo);
        }
        /// <summary>
        /// Devuelve el listado reducido de códigos y descripciones dependiendo del campo activo.
        /// Si el valor es null no aplica el campo activo  en la recuperación, 
        /// sólo recupera los valores activos si "_Activo" es True
        /// y sólo los valores no activos si es False
        /// </summary>
        /// <param name="_Activo">Bool </param>
        public override ResultVO<BindingList<Commons.VO.CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Nombre AS Descripcion", _Activo, "", _tx);
        }
        /// <summary>
        /// Devuelve el listado reducido de códigos y descripciones
        /// </summary>
        public ResultVO<BindingList<Commons.VO.CodDescVO>> ArticulosListado(ArticuloTipoEn _Art, bool? _Activo = null, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<Commons.VO.CodDescVO>> _rVal = new ResultVO<BindingList<Commons.VO.CodDescVO>>();
            _rVal.Ok = false;
            // The resulting pairs carry Codigo as the code and Nombre as the description.
            var L = ListadoPor2Campos(_tx, "TIpo", (int)_Art, "Activo", true);
            if (!L.Ok)
            {
                _rVal.Message = L.Message;
                return _rVal;
            }

            for (int i = 0; i < L.Value.Count; i++)
            {
                Commons.VO.CodDescVO regVO = new Commons.VO.CodDescVO();
                regVO.Codigo = L.Value[i].Codigo;
                regVO.Descripcion = L.Value[i].Nombre;
                _rVal.Value.Add(regVO);
            }

            _rVal.Ok = true;
            return _rVal;
        }
        /// <summary>
        /// Devuelve el listado de catálogo de artículos del tipo indicado
        /// </summary>
        public ResultVO<BindingList<ArticuloVO>> ListadoPorTipo(ArticuloTipoEn _Tipo, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "Tipo", (int)_Tipo);
        }

        public ResultVO<String> BuscarImpuestoCodigo(String _ArticuloCodigo, TransaccionVO _tx = null)
        {
            // Returns only the tax code. The rate itself comes from ArticuloMasIVA_Buscar.
            return new ResultVO<string>(BuscarValorPor1Campo(_tx, "ImpuestoCodigo", "Codigo", _ArticuloCodigo));
        }
        /// <summary>
        /// Verifica si el artículo no aplica se guro.
        /// </summary>
        public ResultVO<Boolean> NoAplicaSeguroBuscar(String _ArticuloCodigo, TransaccionVO _tx = null)
        {
            return new ResultVO<bool>(BuscarValorPor1Campo(_tx, "NoAplicarSeguro", "Codigo", _ArticuloCodigo));
        }
        /// <summary>
        /// Busca un determinado artículo por Codigo y Tipo de Artículo
        /// </summary>
        /// <param name="_Codigo">Codigo</param>
        /// <param name="_Tipo">Tipo de artículo</param>
        /// <param name="_tx">Transacción o null si no existe</param>
        public ResultVO<ArticuloVO> BuscarPorCodigoyTipo(String _Codigo, ArticuloTipoEn _Tipo, TransaccionVO _tx = null)
        {
            return BuscarPor2Campos(_tx, "Codigo", _Codigo, "Tipo", (int)_Tipo);
        }
        /// <summary>
        /// Verificar si existe un registro con la características que se pasan por parámetros
        /// </summary>
        /// <param name="_Codigo">Código del artículo</param>
        /// <param name="_Tipo">Tipo de artículo</param>
        /// <param name="_Id">Id del artículo si es un modificar, 0 si es nuevo</param>
        public ResultVO<ArticuloVO> Existe(String _Codigo, ArticuloTipoEn _Tipo, long _Id, TransaccionVO _tx = null)
        {
            // Id <> @Id leaves out the article being edited, so saving it with an unchanged code
            // does not report itself as a duplicate. The values follow the order of the parameters
            // in the where text.
            return BuscarPorWhere(_tx, "Codigo = @Codigo AND Tipo = @Tipo AND Id <> @Id", new Object[] { _Codigo, (int)_Tipo, _Id });
        }
        /// <summary>
        /// Verificar si existe un registro con la características que se pasan por parámetros
        /// </summary>
        /// <param name="_Codigo">Código del artículo</param>
        /// <param name="_Id">Id del artículo si es un modificar, 0 si es nuevo</param>
        public ResultVO<ArticuloVO> Existe(String _Codigo, long _Id, TransaccionVO _tx = null)
        {
            // Same duplicate check across every type. The code alone must be unique here, not the
            // code and type together.
            return BuscarPorWhere(_tx, "Codigo = @Codigo AND Id <> @Id", new Object[] { _Codigo, _Id });
        }
        /// <summary>
        /// Devuelve el listado de artículo con el mismo código que el especificado 
        /// </summary>
        /// <param name="_Codigo">Codigo del artículo</param>
        public ResultVO<BindingList<ArticuloVO>> ListadoPorCodigo(String _Codigo, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "Codigo", _Codigo);
        }
        /// <summary>
        /// Devuelve el listado de artículo entre los codigos especificados
        /// </summary>
        /// <param name="_CodigoI">Valor mínimo del Código</param>
        /// <param name="_CodigoO">Valor máximo del código</param>
        public ResultVO<BindingList<ArticuloVO>> ListadoDesdeHastaPorCodigo(String _CodigoI, String _CodigoO, TransaccionVO _tx = null)
        {
            // BETWEEN includes both ends and compares NVarChar values as text. For example, "A" to
            // "C" returns "B12" but not "C1", because "C1" sorts after "C". If Desde is above
            // Hasta, nothing is returned.
            return ListadoPorWhere(_tx, "Codigo between @Desde and @Hasta", new object[] { _CodigoI, _CodigoO });
        }
        /// <summary>
        /// Devuelve el listado de artículo entre los codigos especificados
        /// </summary>
        /// <param name="_TipoI">Valor mínimo del tipo</param>
        /// <param name="_TipoO">Valor máximo del tipo</param>
        public ResultVO<BindingList<ArticuloVO>> ListadoDesdeHastaPorTipo(ArticuloTipoEn _TipoI, ArticuloTipoEn _TipoO, TransaccionVO _tx = null)
        {
            // The range compares the integer values of the enum, not their names, and includes
            // both ends.
            return ListadoPorWhere(_tx, "Tipo between @Desde and @Hasta", new object[] { (int)_TipoI, (int)_TipoO });
        }
        /// <summary>
        /// Devuelve el listado de artículo entre de la lista de códigos
        /// </summary>
        /// <param name="_Codigo">string[] de los códigos</param>
        public ResultVO<BindingList<ArticuloVO>> ListadoPorCodigoYValores(String[] _Codigo, TransaccionVO _tx = null)
        {
            // An array value lists every article whose code matches any element.
            return ListadoPor1Campo(_tx, "Codigo", _Codigo);
        }
        /// <summary>
        /// Devuelve el listado de artícluos entre de la lista de códigos
        /// </summary>
        /// <param name="_Tipo">int[] de los tipos</param>
        public ResultVO<BindingList<ArticuloVO>> ListadoPorTipoYValores(int[] _Tipo, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "Tipo", _Tipo);
        }
        /// <summary>
        /// Devuelve un listado de 1 ó varios tipos de artículo
        /// </summary>
        /// <param name="_Tipo">Lista de tipos de artículos a obtener</param>
        /// <param name="_tx">Transacción o null si no existe</param>
        public ResultVO<BindingList<ArticuloVO>> ListadoPorTipos(int[] _Tipo, TransaccionVO _tx = null)
        {
            // Same query as ListadoPorTipoYValores: the result is every article whose type is in
            // the array.
            return ListadoPor1Campo(_tx, "Tipo", _Tipo);

        }
    }

}
