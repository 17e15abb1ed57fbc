/*
 * Describes the configuration table column by column and registers that description, then offers
 * two lookups over it. Init fills a fresh UbTable in UBT with 201 AddField calls. It passes that
 * table to Conexiones.UbDcCrear and returns whatever InitBase makes of the result. The order of
 * the AddField calls fixes each column's position. BuscarPorCodigo and ListadoReducidoPorActivo
 * hold no logic of their own: each forwards fixed column names and its arguments to a BaseDAL
 * helper and returns that helper's result.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access for the Configuraciones table. Init declares the columns and creates the table,
    /// and the query methods below add lookups on top of the BaseDAL helpers.
    /// </summary>
    public class ConfiguracionesDAL : BaseDAL<ConfiguracionVO>
    {
        /// <summary>
        /// Takes no arguments and runs only the base constructor, so UBT stays as the base class
        /// leaves it until Init assigns a new table.
        /// </summary>
        public ConfiguracionesDAL()
            : base()
        {
        }

        #region _Init_


        /// <summary>
        /// Because Init overrides a BaseDAL member, code that holds this object as a
        /// BaseDAL&lt;ConfiguracionVO&gt; runs this definition. The method has no branches: every
        /// call adds the same columns in the same order and ends in a single InitBase call.
        /// </summary>
        public override ResultVO Init()
        {
            // A new UbTable is built on every call. Running Init again redefines the columns from
            // scratch instead of adding them a second time to an earlier definition.
            UBT = new UbTable("Configuraciones", true);

            #region Campos

            // Ejercicio is the only field marked PrimaryKey, and every other field is Normal. The
            // table therefore holds at most one row per Ejercicio value.
            UBT.AddField("Ejercicio",     TipoCampo.PrimaryKey, System.Data.SqlDbType.BigInt);
            // For NVarChar fields the number after the type is the length in characters, so Serie
            // holds up to 5. Int, TinyInt, Bit, BigInt and DateTime fields pass no length, since
            // those types have a fixed size.
            UBT.AddField("Serie",         TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 5);
            UBT.AddField("EmpresaNombre", TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("EmpresaNIF",    TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("EmpresaAddr1",  TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("EmpresaAddr2",  TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 128);
            // Recargos is a 32-bit Int, holding whole numbers from -2,147,483,648 to
            // 2,147,483,647, so a fractional value such as 2.5 can't be stored in this column
            // type.
            UBT.AddField("Recargos",      TipoCampo.Normal,     System.Data.SqlDbType.Int);
            // TinyInt stores 0 to 255 with no sign and maps to byte in .NET. A value of 256 or -1
            // would not fit, so ClaseIRPF and the other TinyInt fields take only small
            // non-negative numbers.
            UBT.AddField("ClaseIRPF",     TipoCampo.Normal,     System.Data.SqlDbType.TinyInt);
            UBT.AddField("Retenciones",   TipoCampo.Normal,     System.Data.SqlDbType.Int);
            UBT.AddField("EmpresaCP",     TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("FormaCobro",    TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("FormaPago",     TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("Precision",     TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("IvaSoportado",  TipoCampo.Normal,     System.Data.SqlDbType.Int);
            UBT.AddField("ClaseIvaSop",   TipoCampo.Normal,     System.Data.SqlDbType.TinyInt);
            UBT.AddField("IvaRepercutido", TipoCampo.Normal,    System.Data.SqlDbType.Int);
            UBT.AddField("PedidosCliente", TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("AlbaranesCliente", TipoCampo.Normal,   System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("FacturasEmitidas", TipoCampo.Normal,   System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("PedidosProveedor", TipoCampo.Normal,   System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("Margenior",      TipoCampo.Normal,     System.Data.SqlDbType.Int);
            UBT.AddField("DiasPagoFijo",   TipoCampo.Normal,     System.Data.SqlDbType.TinyInt);
            // Counting Ejercicio as 0, Hueco1 is at position 22 and Hueco2 to Hueco4 are at 25 to
            // 27, all plain Int columns. OpHacienda and ClaveOpTriangular sit between them at 23
            // and 24.
            UBT.AddField("Hueco1",         TipoCampo.Normal,     System.Data.SqlDbType.Int);
            // Bit columns map to bool in .NET and store 0 or 1, or NULL when the column allows it.
            UBT.AddField("OpHacienda",     TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("ClaveOpTriangular", TipoCampo.Normal,  System.Data.SqlDbType.Bit);
            UBT.AddField("Hueco2",         TipoCampo.Normal,     System.Data.SqlDbType.Int);
            UBT.AddField("Hueco3",         TipoCampo.Normal,     System.Data.SqlDbType.Int);
            UBT.AddField("Hueco4",         TipoCampo.Normal,     System.Data.SqlDbType.Int);
            // AlbaranesProveedor is field 28, so FacturasRecibidas follows at 29 and ClienteSec at
            // 30.
            UBT.AddField("AlbaranesProveedor", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            // FacturasRecibidas is limited to 8 characters, while the other order, delivery-note
            // and invoice fields above allow 128.
            UBT.AddField("FacturasRecibidas", TipoCampo.Normal,  System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("ClienteSec",    TipoCampo.Normal,     System.Data.SqlDbType.Int);
            UBT.AddField("ProveedorSec",  TipoCampo.Normal,     System.Data.SqlDbType.Int);
            UBT.AddField("SerieNIF",      TipoCampo.Normal,     System.Data.SqlDbType.TinyInt);
            UBT.AddField("Irpf1cifras",    TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("ClaseIrpfEmitidas", TipoCampo.Normal,  System.Data.SqlDbType.TinyInt);
            UBT.AddField("CentroCoste",    TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("EmpresaSuFichaVeri", TipoCampo.Normal,  System.Data.SqlDbType.Bit);
            // EmpresaPIN allows 6 characters and EmpresaKeyLittleFs allows 32. Both are plain
            // NVarChar columns like the rest of this block.
            UBT.AddField("EmpresaPIN",     TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 6);
            UBT.AddField("EmpresaKeyLittleFs", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            // Each CampoN name equals its field's zero-based position in this list, counting
            // Ejercicio as 0. Campo39 is therefore the fortieth field added, and Campo107 is the
            // last. Inserting or removing a field above this point breaks that match, so new
            // fields keep it only when added after Campo107.
            UBT.AddField("Campo39",        TipoCampo.Normal,     System.Data.SqlDbType.DateTime);
            // EmpresaEmail and EmpresaLocalidad allow 100 characters and EmpresaTelefono allows
            // 16. These are shorter than the 128 used for the company name and address lines.
            UBT.AddField("EmpresaEmail",   TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 100);
            UBT.AddField("EmpresaTelefono", TipoCampo.Normal,    System.Data.SqlDbType.NVarChar, 16);
            UBT.AddField("EmpresaLocalidad", TipoCampo.Normal,   System.Data.SqlDbType.NVarChar, 100);
            // 4000 is the largest fixed length SQL Server accepts for NVarChar. Longer text for
            // this field would need a different column type, not a larger number here.
            UBT.AddField("EmpresaDocEmisor", TipoCampo.Normal,   System.Data.SqlDbType.NVarChar, 4000);
            UBT.AddField("EmpresaProvincia", TipoCampo.Normal,   System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("EmpresaPais",    TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("EmpresaCCC",     TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("FacturaRecibidaSEchaVEri", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            // Campo48 is the first numbered name after Campo39. The eight fields between them,
            // EmpresaEmail to FacturaRecibidaSEchaVEri, fill positions 40 to 47, which is why the
            // next numbered name is 48.
            UBT.AddField("Campo48",        TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("EmpresaLogotipo", TipoCampo.Normal,    System.Data.SqlDbType.NVarChar, 300);
            UBT.AddField("EmpresaPatronOi", TipoCampo.Normal,    System.Data.SqlDbType.NVarChar, 64);
            UBT.AddField("Campo51",        TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 64);
            UBT.AddField("Campo52",        TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 300);
            // CampoCadena1 to CampoCadena3 take positions 53 to 55 without carrying those numbers,
            // and CampoCadena4 takes 59. Worked check: Campo52 sits at 52, the three CampoCadena
            // fields follow, and Campo56 resumes at 56.
            UBT.AddField("CampoCadena1",   TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("CampoCadena2",   TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("CampoCadena3",   TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 8);
            // DateTime columns can't hold DateTime.MinValue, because SQL Server datetime starts
            // many centuries later. Writing that value to Campo56 or any other DateTime field
            // fails with an overflow.
            UBT.AddField("Campo56",        TipoCampo.Normal,     System.Data.SqlDbType.DateTime);
            UBT.AddField("Campo57",        TipoCampo.Normal,     System.Data.SqlDbType.DateTime);
            UBT.AddField("Campo58",        TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("CampoCadena4",   TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 32);
            // IvaPorDefecto and IvaTicket are Int and take whole numbers only, the same type as
            // IvaSoportado and IvaRepercutido earlier in the list.
            UBT.AddField("IvaPorDefecto",  TipoCampo.Normal,     System.Data.SqlDbType.Int);
            UBT.AddField("PVPsujetoIva",   TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("IvaTicket",      TipoCampo.Normal,     System.Data.SqlDbType.Int);
            // DescuentoArticulos is position 63 and the DescuentoCabecera field below is 64, which
            // keeps Campo65 at its own index.
            UBT.AddField("DescuentoArticulos", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            // This field and Campo91 are the only ones passing three extra arguments after the
            // type. Every other field gives at most a length.
            UBT.AddField("DescuentoCabecera", TipoCampo.Normal,  System.Data.SqlDbType.Bit, 0, 5, 1);
            // Campo65 to Campo70 are six consecutive DateTime columns at positions 65 to 70.
            UBT.AddField("Campo65",        TipoCampo.Normal,     System.Data.SqlDbType.DateTime);
            UBT.AddField("Campo66",        TipoCampo.Normal,     System.Data.SqlDbType.DateTime);
            UBT.AddField("Campo67",        TipoCampo.Normal,     System.Data.SqlDbType.DateTime);
            UBT.AddField("Campo68",        TipoCampo.Normal,     System.Data.SqlDbType.DateTime);
            UBT.AddField("Campo69",        TipoCampo.Normal,     System.Data.SqlDbType.DateTime);
            UBT.AddField("Campo70",        TipoCampo.Normal,     System.Data.SqlDbType.DateTime);
            UBT.AddField("Campo71",        TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("Campo72",        TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 8);
            // Importe2decimalesIVA and ModificarConDecimales take positions 73 and 76 among the
            // numbered names, each as a Bit.
            UBT.AddField("Importe2decimalesIVA", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("Campo74",        TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("Campo75",        TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("ModificarConDecimales", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("Campo77",        TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("Campo78",        TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("Campo79",        TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("Campo80",        TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("Campo81",        TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("Campo82",        TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("Campo83",        TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("Campo84",        TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            // EmpresaNotasFrase1 allows 256 characters while EmpresaNotasFrase2 to
            // EmpresaNotasFrase5 allow 300. Text that fits one of the later ones can therefore be
            // too long for the first.
            UBT.AddField("EmpresaNotasFrase1", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 256);
            UBT.AddField("Campo86",        TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("EmpresaNotasFrase2", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 300);
            UBT.AddField("EmpresaNotasFrase3", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 300);
            UBT.AddField("Campo89",        TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 5);
            UBT.AddField("Campo90",        TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 50);
            UBT.AddField("Campo91",        TipoCampo.Normal,     System.Data.SqlDbType.Bit, 0, 5, 1);
            UBT.AddField("EmpresaNotasFrase4", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 300);
            UBT.AddField("Campo93",        TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 64);
            UBT.AddField("Campo94",        TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 64);
            UBT.AddField("EmpresaNotasFrase5", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 300);
            UBT.AddField("Campo96",        TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 64);
            UBT.AddField("Campo97",        TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 64);
            // Campo98 to Campo104 are Bit columns except Campo101, which is text of up to 20
            // characters.
            UBT.AddField("Campo98",        TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("Campo99",        TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("Campo100",       TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("Campo101",       TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 20);
            UBT.AddField("Campo102",       TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("Campo103",       TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            UBT.AddField("Campo104",       TipoCampo.Normal,     System.Data.SqlDbType.Bit);
            // Campo105 holds at most 3 characters and Campo106 at most 12.
            UBT.AddField("Campo105",       TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 3);
            UBT.AddField("Campo106",       TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 12);
            // From here on the names are descriptive. The Id field that follows is the only one
            // declared with TipoCampo.Identidad.
            UBT.AddField("Campo107",       TipoCampo.Normal,     System.Data.SqlDbType.NVarChar, 128);
            // The columns of ConfiguracionVO that the program reads and writes: the single
            // record (Id 1) that ConfiguracionesBLL.Buscar and Grabar work on.
            UBT.AddField("Id", TipoCampo.Identidad, System.Data.SqlDbType.BigInt);
            // ImpuestoGeneralCodigo allows 5 characters, the same length as Serie and Campo89.
            UBT.AddField("ImpuestoGeneralCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5);
            // Three mail groups follow: EmailEstados, EmailFacturas and EmailServidor. Each lists
            // the same seven columns in the same order: SMTP, Usuario, Clave and Remitente as
            // NVarChar of 128, Puerto as Int, TipoSeguridad as TinyInt and PausaCorreos as Int. A
            // column added to one group has no counterpart in the others unless it is added there
            // too.
            UBT.AddField("EmailEstadosSMTP", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("EmailEstadosUsuario", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("EmailEstadosClave", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("EmailEstadosRemitente", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            // Puerto is Int rather than TinyInt, so a value such as 587 fits, while a TinyInt
            // column stops at 255.
            UBT.AddField("EmailEstadosPuerto", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("EmailEstadosTipoSeguridad", TipoCampo.Normal, System.Data.SqlDbType.TinyInt);
            UBT.AddField("EmailEstadosPausaCorreos", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("EmailFacturasSMTP", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("EmailFacturasUsuario", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("EmailFacturasClave", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("EmailFacturasRemitente", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("EmailFacturasPuerto", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("EmailFacturasTipoSeguridad", TipoCampo.Normal, System.Data.SqlDbType.TinyInt);
            UBT.AddField("EmailFacturasPausaCorreos", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("EmailServidorSMTP", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("EmailServidorUsuario", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("EmailServidorClave", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("EmailServidorRemitente", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("EmailServidorPuerto", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("EmailServidorTipoSeguridad", TipoCampo.Normal, System.Data.SqlDbType.TinyInt);
            UBT.AddField("EmailServidorPausaCorreos", TipoCampo.Normal, System.Data.SqlDbType.Int);
            // FacturaLogotipoImprimir and FacturaCodigoBarraImprimir are Bit switches, while the
            // three FacturaDetalle fields after them store whole numbers as Int.
            UBT.AddField("FacturaLogotipoImprimir", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("FacturaCodigoBarraImprimir", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("FacturaDetallePDFFormato", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("FacturaDetalleXLSFormato", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("FacturaDetalleOrdenadoPor", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("FacturaCopiaInterna", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            // ClienteCodigoCompletarCeros is text of up to 32 characters, not a number column.
            UBT.AddField("ClienteCodigoCompletarCeros", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("FacturaMargenSuperior", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("FacturaMargenInferior", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("AlbaranA4Formato", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("UrbanosCambioMasivoTransitoPermitir", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("DecimalesRedondeo", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("FacturaDirectorioEstructura", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("CaracteresPermitidosParaCrearCodigos", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("GridCopiarPermitir", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("TelmedorClienteCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("TelmedorClienteAlias", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 64);
            // The three GestorDocumental groups each have a URL of 256 characters, a User and a
            // Pass of 128, and a Bit flag. Names must be matched exactly: the first group's URL,
            // User and Pass carry no digit while its flag is GestorDocumentalFTP1FTPS, and the
            // second and third groups use 2 and 3 in every name.
            UBT.AddField("GestorDocumentalFTPURL", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 256);
            UBT.AddField("GestorDocumentalFTPUser", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("GestorDocumentalFTPPass", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("GestorDocumentalFTP1FTPS", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("GestorDocumentalFTP2URL", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 256);
            UBT.AddField("GestorDocumentalFTP2User", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("GestorDocumentalFTP2Pass", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("GestorDocumentalFTP2FTPS", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("GestorDocumentalFTP3URL", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 256);
            UBT.AddField("GestorDocumentalFTP3User", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("GestorDocumentalFTP3Pass", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("GestorDocumentalFTP3FTPS", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("URLSeguimientoFACT", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 256);
            // CodFormaDePagoPorDefecto, CodTarifaPorDefecto and CodZonaFiscalPorDefecto each allow
            // 32 characters, the same length as IrisCodFormaPago and IrisCodTarifa further down.
            UBT.AddField("CodFormaDePagoPorDefecto", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("CodTarifaPorDefecto", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("CodZonaFiscalPorDefecto", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("ImprimirAlbaranAlGrabar", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            // ImprimirAlbaranCantidadCopias is Int, so zero and negative values can be stored,
            // because the column type itself sets no lower bound.
            UBT.AddField("ImprimirAlbaranCantidadCopias", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("NifClienteEnRemitente", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("Omitir000", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("ArticuloRecogidaEnviosDiaCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            // Six DateTime columns form Min and Max pairs for Mañana, Tarde and Dia. The first two
            // names contain the letter ñ, so any code naming these columns has to spell them with
            // that exact character.
            UBT.AddField("IrisHoraMinMañana", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("IrisHoraMaxMañana", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("IrisHoraMinTarde", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("IrisHoraMaxTarde", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("IrisHoraMinDia", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("IrisHoraMaxDia", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("IrisCodFormaPago", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("IrisCodTarifa", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("IrisCobroInmediato", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("IrisCodSociedad", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("IrisCodGrupoClientes", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("CobroInmediatoPorDefecto", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            // Two sets of four Bit columns follow, named IrisPermitir and IrisActivar. In the
            // first set, IrisPermitirReembolsoDefecto has no Por before Defecto, unlike the other
            // three, so it must be written exactly as declared.
            UBT.AddField("IrisPermitirPaypalPorDefecto", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("IrisPermitirRedysPorDefecto", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("IrisPermitirReembolsoDefecto", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("IrisPermitirPagoFinDeMesPorDefecto", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("IrisActivarRedys", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("IrisActivarPayPal", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("IrisActivarReembolso", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("IrisActivarPagoFinDeMes", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            // IrisTiposDeServicio allows 512 characters, longer than any other text column here
            // except EmpresaDocEmisor.
            UBT.AddField("IrisTiposDeServicio", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 512);
            UBT.AddField("IrisCodClienteOpen", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("IrisEmailConsultasPrecios", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("IrisEmailNotificaciones", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("AlLeerCodigoBarraValidarAgenciaCargo", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("ClaveConexionCubicadoras", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("TarifaTipoVer", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("ServiciosAutomaticosFuenteFact", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            // DistanciaPaisInicial allows 32 characters, DistanciaCodigoPostalInicial 16 and
            // DistanciaPoblacionlInicial 128. All three are NVarChar, so a code such as 01001
            // keeps its leading zero.
            UBT.AddField("DistanciaPaisInicial", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("DistanciaCodigoPostalInicial", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 16);
            UBT.AddField("DistanciaPoblacionlInicial", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            // DireccionesHabitualesGlobales is the last field, at position 200. A new field
            // belongs after it and before the return, so that it reaches UbDcCrear with the rest.
            UBT.AddField("DireccionesHabitualesGlobales", TipoCampo.Normal, System.Data.SqlDbType.Bit);

            #endregion

            // Every AddField call must come before this line, since UbDcCrear receives UBT as it
            // stands here. The ResultVO from InitBase is passed back to the caller as is.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }


        #endregion

        #region ConsultasEspecificasTabla

        /// <summary>
        /// The lookup matches the Codigo column against _Codigo exactly as given. The result wraps
        /// a single ConfiguracionVO rather than a list.
        /// </summary>
        public ResultVO<ConfiguracionVO> BuscarPorCodigo(string _Codigo)
        {
            // _Codigo goes to BuscarPor1Campo with no trimming, case change or null check, and
            // that helper's result is returned unchanged.
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Builds code/description pairs from the Codigo and Descripcion columns. _Activo and _tx
        /// both default to null and are handed to the base helper as received.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = default(bool?), TransaccionVO _tx = null)
        {
            // The fourth argument is always an empty string and the two column names are fixed
            // literals, so only _Activo and _tx change between calls.
            return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Descripcion", _Activo, "", _tx);
        }

        #endregion
    }
}
