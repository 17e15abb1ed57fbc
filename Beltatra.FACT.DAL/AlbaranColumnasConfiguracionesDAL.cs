/*
 * Describes the columns of the FACT_Albaranes_ColumnasConfiguraciones table to the shared BaseDAL
 * layer and adds a few lookups over it. Init builds a new UbTable, registers one field per column
 * with AddField (the identity, the Codigo/Nombre pair, the customer and delivery-note fields,
 * TransitoNombre and four housekeeping columns), then passes the table to Conexiones.UbDcCrear and
 * that result on to InitBase. The lookup methods pass column names to base-class helpers and never
 * write SQL themselves, except Existe. Those names are built with nameof, so each column is named
 * exactly like the member it comes from. UBT is only assigned inside Init.
 */
using System.Data;
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access for delivery-note column configurations, typed on
    /// AlbaranColumnasConfiguracionVO; all querying is inherited from BaseDAL and steered here by
    /// column names.
    /// </summary>
    public class AlbaranColumnasConfiguracionesDAL : BaseDAL<AlbaranColumnasConfiguracionVO>
    {
        /// <summary>
        /// Does no setup of its own: the table definition is built in Init, not when the object is
        /// created.
        /// </summary>
        public AlbaranColumnasConfiguracionesDAL()
        {
        }
        /// <summary>
        /// Builds the column list and hands it to the base class. Every call creates a new UbTable,
        /// so running Init twice starts over rather than adding each field a second time to the
        /// same instance. The field order below is the order of the AddField calls and is kept as
        /// written.
        /// </summary>
        public override ResultVO Init()
        {
            #region Inicializamos UB
            // The table name here is the physical table that Existe's WHERE text and the inherited
            // helpers end up querying, so renaming it affects every method in the class.
            UBT = new UbTable("FACT_Albaranes_ColumnasConfiguraciones", true);
            // Integer identity column; an Int needs no width, hence length 0. Existe compares it
            // as [__Id] to leave out the record being edited.
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.__Id),
                _Tipo: TipoCampo.Int,
                _TipoBD: SqlDbType.Int,
                _Longitud: 0,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );

            #region Campos Obligatorios con Codigo y Transito

            // Codigo, NVarChar(32), is the key that BuscarPorCodigo, BuscarPorCodigoTransito and
            // Existe look up, and it is the code half of the reduced list.
            UBT.AddField(
               _Nombre: nameof(AlbaranColumnasConfiguracionVO.Codigo),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 32,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );

            // Nombre is the widest text column at 512 characters; ListadoReducidoPorActivo uses it
            // as the description shown beside each Codigo.
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Nombre),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 512,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );


            // From here on the customer fields are all NVarChar(64) and searchable; only the
            // member name changes between calls.
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DireccionPostal),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );

            // The customer extra-data fields are registered as 1, then 10 to 18, then 2 to 9,
            // which is text order rather than numeric order. A new number should be placed with
            // that order in mind.
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic1),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );

            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic10),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );

            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic11),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );

            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic12),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );

            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic13),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            ); 

            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic14),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );

            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic15),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );

            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic16),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            ); 

            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic17),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );

            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic18),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );

            // Resumes the customer extra-data fields with 2, after the 10 to 18 block.
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic2),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null

            );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic3),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic4),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic5),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic6),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic7),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic8),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DatoAddic9),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );
            // Cliente_Email gets the same 64-character limit as the other customer fields, so
            // longer addresses do not fit the declared width.
            UBT.AddField(
               _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_Email),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );

            // Tax-identifier column, kept as text so leading zeros and letters stay as entered.
            UBT.AddField(
               _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_DNI_CIF),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
           
            // Customer name column, limited to 64 characters, much narrower than the
            // configuration's own Nombre.
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_Nombre),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );

            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_Poblacion),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            ); 

            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_Provincia),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );
            
            // The postal code is declared as text, not a number, so codes with leading zeros keep
            // them.
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_CodigoPostal),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );

            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_Pais),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );

            // Barcode column, also NVarChar(64) and searchable like the rest of this group.
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.CodigoBarras),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 64,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );

            #endregion Campos con Codigo y Transito

            #region Campos con DocumentoID y Transito

            // Delivery-note extra-data fields, unlike the customer ones, are registered in plain
            // numeric order 1 to 18.
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic1),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic2),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic3),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic4),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic5),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic6),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic7),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic8),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic9),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic10),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic11),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic12),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic13),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic14),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic15),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic16),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic17),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoAddic18),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            // Albaran_DatoNum1 and Albaran_DatoNum2 are declared as TipoCampo.String with
            // NVarChar(64), so the table stores them as text whatever the name suggests.
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoNum1),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Albaran_DatoNum2),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            // Photo-related columns follow: the photo itself and a combined longitude/latitude
            // field, each NVarChar(64).
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.DocumentoFoto),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.DocumentoFoto_LongLat),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
           
            // Cliente_Obser is registered in the middle of the photo group, between
            // DocumentoFoto_LongLat and DocumentoFoto_Latitud. Its place in the list comes from
            // this call order, not from its name.
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.Cliente_Obser),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );

            // Latitude and longitude also get separate columns next to the combined
            // DocumentoFoto_LongLat one; all three are text.
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.DocumentoFoto_Latitud),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            UBT.AddField(
                _Nombre: nameof(AlbaranColumnasConfiguracionVO.DocumentoFoto_Longitud),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );

            #endregion Campos con DocumntoID y Transito

            #region Campo General
            // TransitoNombre is the second half of the Codigo plus transit pair.
            // BuscarPorCodigoTransito and Existe both filter on it, so one Codigo can hold a
            // separate configuration per transit name.
            UBT.AddField(
               _Nombre: nameof(AlbaranColumnasConfiguracionVO.TransitoNombre),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.NVarChar,
               _Longitud: 64,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            #endregion Campo General

            // nameof yields only the final identifier, so this column is named dtFecha. Taking it
            // from ConfiguracionOrdenVO gives the same text a member of
            // AlbaranColumnasConfiguracionVO with that name would give. No _Longitud is passed, so
            // the parameter's default applies; a DateTime needs no width.
            UBT.AddField(
               _Nombre: nameof(ConfiguracionOrdenVO.dtFecha),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.DateTime,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
           );
            // Second DateTime column, named dtAuditoria for the same nameof reason, and also
            // without an explicit length.
            UBT.AddField(
                _Nombre: nameof(ConfiguracionOrdenVO.dtAuditoria),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.DateTime,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );
            // Activo is stored as SQL bit and registered, like the other columns, through the
            // AddField call with no length.
            UBT.AddField(
               _Nombre: nameof(ConfiguracionOrdenVO.Activo),
               _Tipo: TipoCampo.String,
               _TipoBD: SqlDbType.Bit,
               _Buscable: UbTable.Buscable.Yes,
               _Def: null
            );
            // Usuario is limited to 32 characters, the same width as Codigo.
            UBT.AddField(
                _Nombre: nameof(ConfiguracionOrdenVO.Usuario),
                _Tipo: TipoCampo.String,
                _TipoBD: SqlDbType.NVarChar,
                _Longitud: 32,
                _Buscable: UbTable.Buscable.Yes,
                _Def: null
            );
            
            

            #endregion Inicializamos UB

            // UbDcCrear gets the finished UbTable and a single attempt (_intentos: 1); its result
            // goes through InitBase and straight back to the caller, so a failure there is
            // returned by Init rather than retried here.
            return InitBase(Conexiones.UbDcCrear(UBT, _intentos: 1));
        }


        /// <summary>
        /// Looks up configurations by code alone. If several transit names share the code, all of
        /// them match, unlike BuscarPorCodigoTransito.
        /// </summary>
        public ResultVO<AlbaranColumnasConfiguracionVO> BuscarPorCodigo(string _Codigo)
        {
            // The column name comes from nameof, so renaming the VO property changes the searched
            // column along with it.
            return BuscarPor1Campo(nameof(AlbaranColumnasConfiguracionVO.Codigo), _Codigo);
        }
        /// <summary>
        /// Looks up the configuration for one code within one transit. Both values must match: for
        /// example, Codigo "A" with transit "T1" will not return a row stored under "A" with "T2".
        /// </summary>
        public ResultVO<AlbaranColumnasConfiguracionVO> BuscarPorCodigoTransito(string _Codigo, string _Transito)
        {
            // The helper takes the name/value pairs in order: Codigo with _Codigo first, then
            // TransitoNombre with _Transito.
            return BuscarPor2Campos(nameof(AlbaranColumnasConfiguracionVO.Codigo), _Codigo, nameof(AlbaranColumnasConfiguracionVO.TransitoNombre), _Transito);
        }

        /// <summary>
        /// Overrides the base reduced listing to return code/description pairs built from Codigo
        /// and Nombre, filtered by the optional _Activo and run inside the optional transaction.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // The empty string is the extra WHERE text, so no condition beyond the Activo filter
            // is added. _Activo and _tx are handed on unchanged.
            return ListadoReducidoPor2CamposActivoConWhere(nameof(AlbaranColumnasConfiguracionVO.Codigo), nameof(AlbaranColumnasConfiguracionVO.Nombre), _Activo, "", _tx);
        }

        /// <summary>
        /// Duplicate check before saving: finds another row with the same Codigo and TransitoNombre
        /// but a different __Id. For example, with Codigo "A", transit "T" and _Id 5, a row with Id
        /// 5 is ignored, since it is the record being edited, while a row with Id 7 is returned as
        /// a clash. When saving a new record, pass an Id that no row has, so every match counts.
        /// </summary>
        public ResultVO<AlbaranColumnasConfiguracionVO> Existe(string _Codigo, string _Transito, long _Id)
        {
            // The @1, @2 and @3 markers line up with the three values that follow, in the same
            // order: _Codigo, _Transito, _Id. Reordering either the markers or the arguments would
            // compare the wrong values. Column names are bracketed to match the names registered
            // in Init.
            return BuscarPorWhere("WHERE [Codigo] =@1 and  [TransitoNombre] =@2  and [__Id] <> @3", _Codigo, _Transito, _Id);
        }
    }
}
