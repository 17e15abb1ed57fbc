using System;
using System.ComponentModel;
using System.Data;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.MiEntorno;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
	/// <summary>
    /// Acceso a la tabla de AlbaranCamposRequeridos
    /// </summary>
	public class AlbaranCamposRequeridosesDAL : BaseDAL<AlbaranCamposRequeridosVO>
	{
		/// <summary>
		/// Nothing is set up here; UBT only exists once Init has run, so members that use the table
		/// depend on Init being called first.
		/// </summary>
		public AlbaranCamposRequeridosesDAL() 
		{
		}

        #region Init

        /// <summary>
        /// Definiciones de campos y conexión de la tabla
        /// </summary>
		public override ResultVO Init()
		{
			UBT = new UbTable("Gu_AlbaranCamposRequeridos888444", true);

			// The only key column is this Int, so one row of flags corresponds to one
			// CodigoAlbaranCamposRequeridos value.
			UBT.AddField("CodigoAlbaranCamposRequeridos", TipoCampo.PrimaryKey, SqlDbType.Int, 0, NiveldedetalleFS.D000_Basico);
			// Each requirement is stored as its own Bit column from here to
			// Precioimporteequipoproporcional, so adding another required-field flag means adding
			// another Bit line in this block.
			UBT.AddField("AsignarTrabajador", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Periodo", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Toperacion", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("FechaenDomingo", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Kmecorridos", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Preciounidadcorto", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Preciounidadlargo", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Importeunitario", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Solicitadopor", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Trabajadorasignado", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Cantidadconbot", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Cantidadconbotmy", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Cantidadconbotnr", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Model", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Velocidad", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Horasprevistas", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Horasreal", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("CodigoCentro", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Consumosimco2", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Consumosiemismatricula", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Consumosiemisotro", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Consumosiemistambor", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Consumosiemisambos", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Consumosiemisanterior", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Consumosiemispermitidoscom", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Consumosiemisdevueltos", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Consumosiemisdevueltosmatricula", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Consumosiemisdevueltosotra", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Consumosiemisdevueltoscom", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Consumosiemisdevueltosanterior", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Totalkilosedsbotellasrt", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Hidroncontenido", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Toperacionsalida", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Toperacionentrada", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Toperacionanterior", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Toperacioncom", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Toperacionfrom", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Cantidadbocas", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Tasa", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Ivaaplicado", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Precioadr", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Preciotasa", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Precioivaaplicado", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Toperaciondatafri", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Cantidadgruposy", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Model1", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("Precioimporteequipoproporcional", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("InfoAuditoriaFechaCreacion		", TipoCampo.Normal, SqlDbType.DateTime, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("InfoAuditoriaFechaModificacion	", TipoCampo.Normal, SqlDbType.DateTime, 0, NiveldedetalleFS.D000_Basico);
			UBT.AddField("InfoAuditoriaActivo				", TipoCampo.Normal, SqlDbType.Bit, 0, NiveldedetalleFS.D000_Basico);
			// The size argument is 0 for the fixed-size Int, Bit and DateTime columns; only this
			// NVarChar column gives a length, so a user value is held in at most 32 characters.
			UBT.AddField("InfoAuditoriaUsuario				", TipoCampo.Normal, SqlDbType.NVarChar, 32, NiveldedetalleFS.D000_Basico);
			// Every column has to be declared above this line, because the connection is created
			// from the finished UBT definition and then handed to InitBase; the ResultVO from
			// InitBase is returned as is.
			return InitBase(Conexiones.UbDcCrear(UBT));
		}
		#endregion

        #region Listados
        /// <summary>
        /// Búsqueda de AlbaranCamposRequeridos por algún campo que no es clave.
        /// </summary>
        /// <param name="_Codigo">Código del AlbaranCamposRequeridos</param>
        /// <returns>Objeto del tipo AlbaranCamposRequeridos como atributo del ResulVO. ResultVO de error en caso de validación errónea, No Encontrado o Error de acceso a datos</returns>
        public  ResultVO<AlbaranCamposRequeridosVO> BuscarPorCodigo( string _Codigo )
        {
            // The code travels as a string and is matched against the "CodigoAlbaranCamposRequeridos" column; how null,
            // empty or unmatched values are reported is left to BuscarPor1Campo, which answers
            // with an error ResultVO rather than an object.
            return BuscarPor1Campo( "CodigoAlbaranCamposRequeridos", _Codigo );
        }
        /// <summary>
        /// Devuelve un BindingList de la tabla AlbaranCamposRequeridos en forma de COD-DESC
        /// </summary>
        /// <param name="_Activo">La tabla no tiene columna Activo: se devuelven todos</param>
        /// <param name="_tx">Transaccion de acceso a datos</param>
        /// <returns>Listado con nombre de campo CodDesc</returns>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo( bool? _Activo = null, TransaccionVO _tx = null)
        {
            // The table has no description column, so the code fills both halves of each
            // CodDescVO; _tx is passed on unchanged so the listing can run inside a caller's
            // transaction or, when null, without one.
            return ListadoReducidoPor2CamposActivoConWhere( "CodigoAlbaranCamposRequeridos", "CodigoAlbaranCamposRequeridos", null, "", _tx ); 
        }
        #endregion
	}
}
