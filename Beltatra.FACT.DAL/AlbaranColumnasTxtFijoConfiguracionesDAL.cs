/*
 * Defines the data-access class for a table of fixed-width text delivery-note column settings,
 * built on the generic BaseDAL. Init declares every column of the table on a UbTable schema and
 * hands the result to InitBase through Conexiones.UbDcCrear. The lookup methods do no work
 * themselves: each passes column names from that schema to a base-class helper. Because of that, a
 * column renamed in Init must also be renamed in the string literals of the lookup methods.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// The generic argument is the record type that the inherited helpers return, so every lookup
    /// here yields AlbaranColumnasTxtFijoConfiguracionVO records or lists derived from them.
    /// </summary>
    public class AlbaranColumnasTxtFijoConfiguracionesDAL : BaseDAL<AlbaranColumnasTxtFijoConfiguracionVO>
    {
        /// <summary>
        /// Does nothing beyond the base constructor, so any setup the class needs comes from
        /// BaseDAL or from Init.
        /// </summary>
        public AlbaranColumnasTxtFijoConfiguracionesDAL():base()
        {
        }

        /// <summary>
        /// Builds the table schema from scratch on each call by assigning a new UbTable to UBT and
        /// then registering the columns in order, so an earlier schema is replaced rather than
        /// extended.
        /// </summary>
        public override ResultVO Init()
        {
            // The table name must match the database table exactly; the second argument is passed
            // through as true without further use here.
            UBT = new UbTable("AlbaranColumnasTxtFijoConfiguraciones", true);
            // Id is the only column registered as TipoCampo.Clave, and Existe relies on it to
            // leave the record being edited out of its duplicate check.
            UBT.AddField("Id", TipoCampo.Clave, System.Data.SqlDbType.BigInt, 0, 5);
            // Codigo is limited to 32 characters and is the column that BuscarPorCodigo, Existe
            // and the reduced listing all search or show.
            UBT.AddField("Codigo", TipoCampo.Caja_texto, System.Data.SqlDbType.NVarChar, 32, 5);
            UBT.AddField("Descripcion", TipoCampo.Caja_texto, System.Data.SqlDbType.NVarChar, 512, 5);
            UBT.AddField("Origen", TipoCampo.Caja_texto, System.Data.SqlDbType.NVarChar, 6, 5);
            // The eight EtiquetaColLinea_ columns that follow are all 64-character NVarChar text
            // boxes, including ones whose names suggest flags or quantities, so they are stored as
            // text and not as numbers.
            UBT.AddField("EtiquetaColLinea_ValorLinea", TipoCampo.Caja_texto, System.Data.SqlDbType.NVarChar, 64, 5);
            UBT.AddField("EtiquetaColLinea_ValorFin", TipoCampo.Caja_texto, System.Data.SqlDbType.NVarChar, 64, 5);
            UBT.AddField("EtiquetaColLinea_Operador", TipoCampo.Caja_texto, System.Data.SqlDbType.NVarChar, 64, 5);
            UBT.AddField("EtiquetaColLinea_HeadersMustBeInLines", TipoCampo.Caja_texto, System.Data.SqlDbType.NVarChar, 64, 5);
            UBT.AddField("EtiquetaColLinea_LineasAPartirDeLa", TipoCampo.Caja_texto, System.Data.SqlDbType.NVarChar, 64, 5);
            UBT.AddField("EtiquetaColLinea_DatosTerminanEn", TipoCampo.Caja_texto, System.Data.SqlDbType.NVarChar, 64, 5);
            UBT.AddField("EtiquetaColLinea_CantidadAcumularStr", TipoCampo.Caja_texto, System.Data.SqlDbType.NVarChar, 64, 5);
            UBT.AddField("EtiquetaColLinea_Separador", TipoCampo.Caja_texto, System.Data.SqlDbType.NVarChar, 64, 5);
            // The only integer column in this group; as TinyInt it holds values from 0 to 255.
            UBT.AddField("EtiquetaColLinea_CantidadDivisoraDecimales", TipoCampo.Numerica_Entera, System.Data.SqlDbType.TinyInt, 0, 5);
            // The 69 LcUo1_Str columns run from 1_3 to 205_207 in steps of three, with each start
            // being the previous end plus one. They share one declaration pattern:
            // TipoCampo.Caja_texto with SqlDbType.Int and a length of 0.
            UBT.AddField("LcUo1_Str1_3", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str4_6", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str7_9", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str10_12", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str13_15", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str16_18", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str19_21", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str22_24", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str25_27", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str28_30", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str31_33", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str34_36", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str37_39", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str40_42", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str43_45", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str46_48", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str49_51", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str52_54", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str55_57", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str58_60", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str61_63", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str64_66", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str67_69", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str70_72", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str73_75", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str76_78", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str79_81", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str82_84", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str85_87", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str88_90", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str91_93", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str94_96", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str97_99", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str100_102", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str103_105", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str106_108", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str109_111", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str112_114", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str115_117", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str118_120", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str121_123", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str124_126", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str127_129", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str130_132", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str133_135", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str136_138", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str139_141", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str142_144", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str145_147", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str148_150", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str151_153", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str154_156", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str157_159", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str160_162", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str163_165", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str166_168", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str169_171", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str172_174", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str175_177", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str178_180", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str181_183", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str184_186", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str187_189", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str190_192", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str193_195", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str196_198", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str199_201", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str202_204", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("LcUo1_Str205_207", TipoCampo.Caja_texto, System.Data.SqlDbType.Int, 0, 5);
            // FechaCr and FechaUm are DateTime columns, Activo is a Bit and UsuarioCr is text of
            // up to 32 characters; these come after the configuration columns and close the
            // schema.
            UBT.AddField("FechaCr", TipoCampo.Caja_texto, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("FechaUm", TipoCampo.Caja_texto, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("Activo", TipoCampo.Caja_texto, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("UsuarioCr", TipoCampo.Caja_texto, System.Data.SqlDbType.NVarChar, 32, 5);            
            // The finished schema goes to Conexiones.UbDcCrear with the literal 1, and the
            // ResultVO that InitBase returns becomes Init's result, so a failure while creating it
            // reaches the caller as that result and not as anything handled here.
            return InitBase(Conexiones.UbDcCrear(UBT,1));
        }     

        /// <summary>
        /// Passes the code unchanged to the single-column search on Codigo, with no trimming or
        /// null check at this level.
        /// </summary>
        public ResultVO<AlbaranColumnasTxtFijoConfiguracionVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Returns code and description pairs from the Codigo and Descripcion columns. The nullable
        /// _Activo value and the optional transaction are both passed straight to the base helper,
        /// which decides how null is treated.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        /// <summary>
        /// Looks for another record that already uses the same code, leaving out the record whose
        /// Id is given. For example, if row 7 has code A1, calling Existe with A1 and Id 7 excludes
        /// row 7 and finds nothing else, while calling it with A1 and Id 0 returns row 7 as a
        /// duplicate.
        /// </summary>
        public ResultVO<AlbaranColumnasTxtFijoConfiguracionVO> Existe(string _Codigo, TransitoTipoEn _Transito, long _Id)
        {
            // The placeholders bind by position: @0 takes _Codigo and @1 takes _Id, so the
            // argument order must follow their numbering.
            return BuscarPorWhere("Codigo = @0 AND Id <> @1", _Codigo, _Id);
        }

                
    }
}
