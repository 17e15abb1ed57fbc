/*
 * Maps the Clientes customer table onto the BaseDAL<ClienteVO> machinery and adds
 * customer-specific queries on top of it. Init builds a UbTable listing each column with its field
 * kind and SQL type, then passes it through Conexiones.UbDcCrear to InitBase. The one-line lookups
 * delegate to inherited helpers such as BuscarPor1Campo, ListadoPorWhere and ContadorIntPorCampo,
 * whose field names and where strings must match those columns. Four methods write their own
 * SELECT against Clientes instead. Each gets a connection, and the caller's transaction when one
 * is present, from UbDc.TransaccionIniciar2, fills lightweight VOs row by row and ends with
 * UbDc.TransaccionFinalizar2. Those four catch exceptions and report every failure through the
 * ResultVO Ok flag and Message.
 */
using System;
using System.Collections.Generic;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using System.ComponentModel;

namespace Beltatra.FACT.DAL
{
    public partial class ClientesDAL : BaseDAL<ClienteVO>
    {



        /// <summary>
        /// All table configuration happens in Init, not in the constructor.
        /// </summary>
        public ClientesDAL()
        { }

        /// <summary>
        /// Describes the Clientes table column by column for the generic BaseDAL helpers used
        /// further down, such as BuscarPor1Campo and ListadoPorWhere. Their where strings and field
        /// names refer to these column names.
        /// </summary>
        public override ResultVO Init()
        {
            // Assigning a new UbTable discards any description built by an earlier call, so
            // running Init again rebuilds the columns from an empty table instead of adding them a
            // second time. Each AddField call below registers one column under the exact name that
            // the SQL strings in this class use.
            UBT = new UbTable("Clientes", true);
            // Id is the BigInt key that Registro looks up through BuscarPorId and that Existe
            // excludes from its Codigo check. None of the hand-written reading loops below reads
            // it.
            UBT.AddField("Id", TipoCampo.NUMERIC, System.Data.SqlDbType.BigInt, 0, 5);
            // Sociedad is the column DiccionarioCli2VO filters on when a company code is given,
            // and it is also the value copied into each entry's SociedadCodigo.
            UBT.AddField("Sociedad", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 5, 5);
            // Codigo is the key most lookups and updates in this class filter on, while
            // ActualizarOpcionesCliente and Existe also use Id.
            UBT.AddField("Codigo", TipoCampo.FK, System.Data.SqlDbType.NVarChar, 8, 5);
            // RazonSocial and NombreFenlarexl are the two names a customer row carries.
            // ListadoReducidoPorActivo always shows RazonSocial, while
            // ListadoRazonSocialNombreFenlarexlPorActivo chooses between them by DatosUtilizarEn.
            UBT.AddField("RazonSocial", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 255, 5);
            UBT.AddField("NombreFenlarexl", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 255, 5);
            // DatosUtilizarEn is stored as TinyInt, and every reader casts its integer value to
            // the DatosUtilizarEn enum.
            UBT.AddField("DatosUtilizarEn", TipoCampo.STRING, System.Data.SqlDbType.TinyInt, 0, 5);
            UBT.AddField("NombreCorto", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 25, 5);
            // TarifaComisionistaCodigo is stored as a TinyInt, unlike TarifaCodigo and
            // TarifaPortesDebidoCodigo further down, which are NVarChar codes.
            UBT.AddField("TarifaComisionistaCodigo", TipoCampo.STRING, System.Data.SqlDbType.TinyInt, 0, 5);
            UBT.AddField("ZonaCodigo", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 24, 5);
            // ClaseCodigo and Codigo are the only two columns declared with TipoCampo.FK.
            UBT.AddField("ClaseCodigo", TipoCampo.FK, System.Data.SqlDbType.NVarChar, 5, 5);
            UBT.AddField("NIF", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 15, 5);
            UBT.AddField("Email", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("PaisCodigo", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 3, 5);
            UBT.AddField("PaisCodigoISO", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 3, 5);
            UBT.AddField("Poblacion", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("CodigoPostal", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("Via", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 3, 5);
            UBT.AddField("Direccion", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("Numero", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("Piso", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("Letra", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 30, 5);
            UBT.AddField("Provincia", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 30, 5);
            UBT.AddField("AlmacenCodigo", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 5, 5);
            UBT.AddField("LogoUrl", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 300, 5);
            UBT.AddField("IrisUrl", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 300, 5);
            UBT.AddField("Observaciones", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("WebUrl", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("WebEmail", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("WebTelefono", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 24, 5);
            UBT.AddField("WebPathAlbaranesPDF", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("PagoCCC", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 30, 5);
            UBT.AddField("PagoBanco", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 50, 5);
            UBT.AddField("NuestroProveedor", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 50, 5);
            UBT.AddField("NotificacionEmail", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 300, 5);
            UBT.AddField("NotificacionSMS", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 15, 5);
            UBT.AddField("PersonaContacto", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 50, 5);
            UBT.AddField("FiscalNIF", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 15, 5);
            UBT.AddField("FiscalEmail", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("FiscalPaisCodigo", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 3, 5);
            UBT.AddField("FiscalPaisCodigoISO", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 3, 5);
            UBT.AddField("FiscalPoblacion", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("FiscalCodigoPostal", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("FiscalVia", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 3, 5);
            UBT.AddField("FiscalDireccion", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("FiscalNumero", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("FiscalPiso", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("FiscalLetra", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 30, 5);
            UBT.AddField("FiscalProvincia", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 30, 5);
            UBT.AddField("DelegacionCodigo", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 5, 5);
            UBT.AddField("WebPathFacturasPDF", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("ObservacionesContables", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 300, 5);
            UBT.AddField("NotificacionEmail2", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("ChequeGarantiaLugar", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("ChequeGarantiaCuenta", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("FormaDePago", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 24, 5);
            UBT.AddField("Coordenadas", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("ChequeGarantiaVencimiento", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 30, 5);
            UBT.AddField("CupoDisponible", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 50, 5);
            UBT.AddField("AvisosEmailDestinatario", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 50, 5);
            UBT.AddField("AvisosEmailRemitente", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 300, 5);
            UBT.AddField("AvisosSMSDestinatario", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 15, 5);
            UBT.AddField("AvisosSMSRemitente", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 50, 5);
            // TarifaCodigo, TarifaPortesDebidoCodigo and GrupoCodigo (a few lines down) are among
            // the columns that ListadoSoloDatosTarifa copies into its partial ClienteVO objects.
            UBT.AddField("TarifaCodigo", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("TarifaPortesDebidoCodigo", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("Facturacion_HAB_IVA_INC", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("GrupoCodigo", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 5, 5);
            UBT.AddField("Facturacion_HAB_DTO", TipoCampo.STRING, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("Facturacion_HAB_RE", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 5, 5);
            UBT.AddField("FormaPagoCodigo", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 8, 5);
            // Visto is the Int counter that VistoContadorObtener reads through
            // ContadorIntPorCampo, matched on Codigo.
            UBT.AddField("Visto", TipoCampo.STRING, System.Data.SqlDbType.Int, 0, 5);
            // Like the DateTime column just above, these Bit columns are declared as
            // TipoCampo.STRING. Across the table, the SqlDbType argument carries the SQL type,
            // while the TipoCampo value is STRING for most columns whatever that type is.
            UBT.AddField("FacturaFisica", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("FacturaFisicaDetalle", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("FacturaPDF", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("FacturaPDFDetalle", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("FacturaExcelDetalle", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("Nota", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 256, 5);
            UBT.AddField("FirmaTextoContrato", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 256, 5);
            UBT.AddField("PermitirCAPP", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("PasswordIrisEncriptado", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            // FenlarexlCodigo is the column that ListadoPorFenlarexl matches exactly.
            UBT.AddField("FenlarexlCodigo", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("ChequeGarantiaFecha", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("PortesDebidoBanco", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("FacturarClienteFacturador", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            // CreationTime is the column that ListadoDesdeHastaPorAlta ranges over. LastUpdateTime
            // and LastUpdateUser sit beside it, but no query in this class filters on them.
            UBT.AddField("CreationTime", TipoCampo.STRING, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("LastUpdateTime", TipoCampo.STRING, System.Data.SqlDbType.DateTime, 0, 5);
            // Activo is the Bit that the PorActivo listings filter on through @Activo.
            // ListadoCLIPorActivo and ListadoSoloDatosTarifa also read it back through
            // ubConvert.ABool.
            UBT.AddField("Activo", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("LastUpdateUser", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 32, 5);
            // LogoImagen is also read and written by the hand-written SQL in GrabarLogo,
            // BorrarLogo and BuscarLogoPorClienteCodigo. A change to this column's name or type
            // affects those methods too.
            UBT.AddField("LogoImagen", TipoCampo.IMAGEN, System.Data.SqlDbType.Image, 0, 5);
            UBT.AddField("RequierePrevioCobroTerminuseo", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 12, 5);
            // DptoObligatorio is the flag filtered by ClientesCodigoDptosObligatorios.
            UBT.AddField("DptoObligatorio", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("RequiereCodigosPostales", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("RecogidaHorarioMananaI", TipoCampo.STRING, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("RecogidaHorarioMananaO", TipoCampo.STRING, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("RecogidaHorarioTardeI", TipoCampo.STRING, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("RecogidaHorarioTardeO", TipoCampo.STRING, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("RecogidaHorarioSabadoI", TipoCampo.STRING, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("RecogidaHorarioSabadoO", TipoCampo.STRING, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("PortesDebidoPortesHabilitados", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("CobroFrecuencia", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 15, 5);
            UBT.AddField("CobroAplazado", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("CobroPlazos", TipoCampo.STRING, System.Data.SqlDbType.TinyInt, 0, 5);
            UBT.AddField("CobroAlDia", TipoCampo.STRING, System.Data.SqlDbType.TinyInt, 0, 5);
            UBT.AddField("CobroInmediato", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("CobroDias", TipoCampo.STRING, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("Gestiones", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 0, 5);
            UBT.AddField("ClienteDesde", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("FechaBaja", TipoCampo.STRING, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("BancoCodigo", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 5, 5);
            UBT.AddField("ChequeGarantiaCAES", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("UsuarioIris", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 200, 5);
            UBT.AddField("PasswordIris", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 32, 5);
            UBT.AddField("FirmaContrato", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("FirmaSoloReferencias", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("FirmaSoloFoto", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("FirmaDoble", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("FirmaFotoAutomatica", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("FirmaDirecta", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("DadoPalToken", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 32, 5);
            // GPFacturarPendientes, PortesRecargarBanco and VisibleWM are the only fields given a
            // sixth argument, 1. Copying one of these three lines for a new column carries that
            // argument along with it.
            UBT.AddField("GPFacturarPendientes", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5, 1);
            UBT.AddField("PortesRecargarBanco", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5, 1);
            UBT.AddField("DadoPalTokenExpires", TipoCampo.STRING, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("DadoPalTokenTestExpires", TipoCampo.STRING, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("ProcesarDespuesDeConfirmar", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("ServiciosParaListasEmails", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 16, 5);
            UBT.AddField("EmailAntesDeEntregar", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 128, 5);
            UBT.AddField("RefClienteBuscarParaEmails", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 16, 5);
            UBT.AddField("EmailBuscarAtravesDeRefAEmail", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 128, 5);
            UBT.AddField("RefClienteBuscarParaSMS", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 16, 5);
            UBT.AddField("MovilBuscarAtravesDeRefAMovil", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 128, 5);
            UBT.AddField("ServiciosParaListasSMS", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 16, 5);
            UBT.AddField("EmailEmisorPersonalizado", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 128, 5);
            UBT.AddField("CobroPorcentaje", TipoCampo.STRING, System.Data.SqlDbType.Decimal, 0, 5);
            UBT.AddField("Comisionista", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("InstalacionCentralitaPropia", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("SoloAdmitenUrgentesEn48h", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("CobrosCargoDestinatarioMandarContrato", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("VisibleWM", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5, 1);
            UBT.AddField("FirmaPedirUsuario", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("FirmaVersion", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 8, 5);
            UBT.AddField("FirmaTextoContrato2", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 256, 5);
            UBT.AddField("FirmaContUltimaVersion", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 32, 5);
            UBT.AddField("FirmaContUltimaIP", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 32, 5);
            UBT.AddField("FirmaContUltimaFecha", TipoCampo.STRING, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("FirmaContForzarFirma", TipoCampo.STRING, System.Data.SqlDbType.TinyInt, 0, 5);
            UBT.AddField("AlertasEntregaPortal", TipoCampo.STRING, System.Data.SqlDbType.TinyInt, 0, 5);
            UBT.AddField("DiasValidezBulto", TipoCampo.STRING, System.Data.SqlDbType.TinyInt, 0, 5);
            UBT.AddField("FirmaContUltimaUsr", TipoCampo.STRING, System.Data.SqlDbType.NVarChar, 256, 5);
            UBT.AddField("ARechazarProcedenciaInternacional", TipoCampo.STRING, System.Data.SqlDbType.Bit, 0, 5);

            // The table description is handed to Conexiones.UbDcCrear, and the result of InitBase
            // is returned as the result of Init.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Returns full ClienteVO records as a list, because nothing in the table description marks
        /// FenlarexlCodigo as unique and several customers may share it.
        /// </summary>
        public ResultVO<BindingList<ClienteVO>> ListadoPorFenlarexl(string _codFenlarexl, TransaccionVO _tx)
        {
            // Lists customers whose FenlarexlCodigo equals _codFenlarexl.
            return ListadoPor1Campo(_tx, "FenlarexlCodigo", _codFenlarexl);
        }

        /// <summary>
        /// Busca una entidad por su codigo que en la base de datos es único
        /// </summary>
        /// <param name="_Tx"></param>
        /// <param name="_Codigo">Devuelve null si no encuentra nada</param>
        /// <returns></returns>
        public ResultVO<ClienteVO> BuscarPorCodigo(TransaccionVO _tx, string _Codigo)
        {
            // Same lookup as the single-argument overload, but run within the given transaction
            // context.
            return BuscarPor1Campo(_tx, "Codigo", _Codigo);
        }

        /// <summary>
        /// Overload for callers that hold no TransaccionVO. It uses the BuscarPor1Campo overload
        /// that takes no transaction argument.
        /// </summary>
        public ResultVO<ClienteVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Lee el cliente por su Id con las relaciones pedidas. La dirección (DIRECCION) está en
        /// las columnas del propio registro, así que viene con él.
        /// </summary>
        public static ResultVO<ClienteVO> Registro(long _Id, ClientesRelacionesEn[] _Relaciones, TransaccionVO _tx = null)
        {
            // Because this method is static, callers can read a customer without holding a
            // ClientesDAL. A new instance is created on each call, and the lookup goes by Id, not
            // by Codigo, through the inherited BuscarPorId.
            ClientesDAL dal = new ClientesDAL();
            return dal.BuscarPorId(_Id, _tx);
        }

        /// <summary>
        /// Devuelve lista REDUCIDA del VO por Activo
        /// </summary>
        /// <param name="_Activo">Todos -> null, Activos -> true, Inactivos -> false</param>
        /// <returns></returns>
        public override ResultVO<BindingList<Commons.VO.CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Code and description come from Codigo and RazonSocial. The empty string adds no
            // extra condition beyond the Activo filter.
            return ListadoReducidoPor2CamposActivoConWhere("Codigo", "RazonSocial", _Activo, "", _tx);
        }



        /// <summary>
        /// Returns a light CliVO list with the code, both names, DatosUtilizarEn and Activo of each
        /// row. With _Activo null every customer is listed; true or false keeps only the rows whose
        /// Activo equals that value.
        /// </summary>
        public ResultVO<BindingList<CliVO>> ListadoCLIPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<CliVO>> myResultVO = new ResultVO<BindingList<CliVO>>();
            // Ok starts false and is set true only at the end of the try, so any exit through the
            // catch reports failure. Rows already added before that point remain in Value.
            myResultVO.Ok = false;
            try
            {
                // There is no ORDER BY, so the order of the returned rows is whatever SQL Server
                // produces and may change between calls.
                var mySql = "SELECT Codigo, RazonSocial, NombreFenlarexl, DatosUtilizarEn, Activo FROM Clientes WITH (NOLOCK) ";
                if (_Activo.HasValue)
                {
                    // This is the only condition, so it opens the WHERE directly.
                    mySql += "WHERE Activo = @Activo";
                }

                // The using disposes myResTx on every way out of the block, including the early
                // returns below.
                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    // On failure a new result is built from myResTx, so myResultVO and anything in
                    // it are discarded.
                    if (!myResTx.Ok) return new ResultVO<BindingList<CliVO>>(myResTx);
                    // When a transaction is active, the command must be enlisted in it: SqlClient
                    // refuses to execute a command on a connection with a pending local
                    // transaction unless the command's Transaction is set.
                    var myCmd = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn)
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx);

                    // The parameter is added under exactly the same condition that put @Activo
                    // into the SQL text. A mismatch in either direction makes the query fail. The
                    // boxed bool? arrives as a plain bool, which SqlClient infers as a bit
                    // parameter.
                    if (_Activo.HasValue) myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Activo", _Activo));

                    // The reader is closed at the end of this using, before the conversion check
                    // and TransaccionFinalizar2 below run on the same connection.
                    using (var mydr = myCmd.ExecuteReader())
                        while (mydr.Read())
                        {
                            var myReg = new CliVO();
                            myReg.Codigo = mydr["Codigo"].ToString();
                            myReg.RazonSocial = mydr["RazonSocial"].ToString();
                            myReg.NombreFenlarexl = mydr["NombreFenlarexl"].ToString();
                            // The integer from AEntero is cast straight to the enum with no range
                            // check, so a stored number that matches no DatosUtilizarEn member is
                            // kept as that raw value.
                            myReg.DatosUtilizar = (DatosUtilizarEn)ubConvert.AEntero(mydr["DatosUtilizarEn"].ToString(), "DatosUtilizarEn");
                            // A Bit column comes back as a boxed bool, whose ToString yields True
                            // or False, and that text is what ABool receives.
                            myReg.Activo=ubConvert.ABool(mydr["Activo"].ToString(), "Activo");
                            myResultVO.Value.Add(myReg);
                            // Procesados counts the rows read, which equals the number of items
                            // added to Value.
                            myResultVO.Procesados++;
                        }

                    // Conversions are not checked row by row. ubConvert.Resultado is read once
                    // after all rows, and if it is not Ok the whole list is replaced by that
                    // result.
                    var myRes = ubConvert.Resultado(); if (!myRes.Ok)
                        return new ResultVO<BindingList<CliVO>>(myRes);

                    // TransaccionFinalizar2 is reached only after the rows and conversions
                    // succeed. If it fails too, its result is returned in place of the list.
                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<BindingList<CliVO>>(myResTxFinal);
                }

                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                // The message is prefixed with the runtime type name and the method, for example
                // ClientesDAL.ListadoCLIPorActivo() > followed by the exception text.
                myResultVO.Message = this.GetType().Name + ".ListadoCLIPorActivo() > " + ex.Message;
            }
            return myResultVO;
        }

        /// <summary>
        /// Devuelve lista REDUCIDA del VO por Activo
        /// </summary>
        /// <param name="_Activo">Todos -> null, Activos -> true, Inactivos -> false</param>
        /// <returns></returns>
        public ResultVO<BindingList<CodDescVO>> ListadoRazonSocialNombreFenlarexlPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Builds code and description pairs. The description is the name that DatosUtilizarEn
            // selects for that row, and rows stay sorted by RazonSocial even when NombreFenlarexl
            // is the one shown. A null _Activo lists all customers.
            ResultVO<BindingList<CodDescVO>> myResultVO = new ResultVO<BindingList<CodDescVO>>();
            myResultVO.Ok = false;
            try
            {
                // The description depends on DatosUtilizarEn (see the switch below), while
                // ordering is always by RazonSocial.
                var mySql =
                    "SELECT Codigo, RazonSocial, NombreFenlarexl, DatosUtilizarEn FROM Clientes WITH (NOLOCK) " + (_Activo.HasValue ? "WHERE Activo = @Activo " : "") + "ORDER by RazonSocial ";

                // Same connection pattern as ListadoCLIPorActivo: the TransaccionVO may be null,
                // and the using block disposes the returned object on every exit.
                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<BindingList<CodDescVO>>(myResTx);
                    // The three-argument constructor is used only when a transaction is present,
                    // which keeps the command enlisted in it.
                    var myCmd = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn)
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx);

                    // This condition must stay identical to the one that added WHERE Activo =
                    // @Activo to the text.
                    if (_Activo.HasValue) myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Activo", _Activo));

                    using (var mydr = myCmd.ExecuteReader())
                        while (mydr.Read())
                        {
                            var myReg = new CodDescVO();
                            myReg.Codigo = mydr["Codigo"].ToString();
                            // The enum value drives the switch below. A failed conversion is
                            // noticed only after the loop, through ubConvert.Resultado.
                            var TipoCliente = (DatosUtilizarEn)ubConvert.AEntero(mydr["DatosUtilizarEn"].ToString(), "DatosUtilizarEn");
                            // Only Fenlarexles takes RazonSocial and only WebNacional takes
                            // NombreFenlarexl. For any other value, Descripcion is left as
                            // constructed and the row is still added.
                            switch (TipoCliente)
                            {
                                // Example: a row with RazonSocial X and NombreFenlarexl Y yields
                                // Descripcion X when marked Fenlarexles, and Y when marked
                                // WebNacional.
                                case DatosUtilizarEn.Fenlarexles:
                                    myReg.Descripcion = mydr["RazonSocial"].ToString();
                                    break;
                                case DatosUtilizarEn.WebNacional:
                                    myReg.Descripcion = mydr["NombreFenlarexl"].ToString();
                                    break;
                            }
                            // Each row is added whatever the switch did, so the item count matches
                            // the number of rows read.
                            myResultVO.Value.Add(myReg);
                            myResultVO.Procesados++;
                        }

                    // As in ListadoCLIPorActivo, a conversion failure in any row discards the
                    // whole list.
                    var myRes = ubConvert.Resultado(); if (!myRes.Ok)
                        return new ResultVO<BindingList<CodDescVO>>(myRes);

                    // A finalization failure is returned in place of the list.
                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<BindingList<CodDescVO>>(myResTxFinal);
                }

                // Reached only when every check inside the using passed.
                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                myResultVO.Ok = false;
                // The message prefix names the runtime type and this method, followed by the
                // exception text.
                myResultVO.Message = this.GetType().Name + ".ListadoRazonSocialNombreFenlarexlPorActivo() > " + ex.Message;
            }
            return myResultVO;
        }




        /// <summary>
        /// Devuelve DICCIONARIO REDUCIDO
        /// </summary>
        /// <param name="_SociedadCodigo">Todos -> null</param>
        /// <returns></returns>
        public ResultVO<Dictionary<string, Cli2VO>> DiccionarioCli2VO(string _SociedadCodigo = null, TransaccionVO _tx = null)
        {
            // Builds a dictionary keyed by Codigo. Procesados counts entries added, not rows read.
            ResultVO<Dictionary<string, Cli2VO>> myResultVO = new ResultVO<Dictionary<string, Cli2VO>>();
            myResultVO.Ok = false;
            try
            {
                // Sociedad is selected too, so each entry records its company. There is no ORDER
                // BY, and callers look entries up by Codigo rather than relying on any order.
                var mySql = "SELECT Codigo, RazonSocial, NombreFenlarexl, DatosUtilizarEn, Sociedad FROM Clientes WITH (NOLOCK)";
                // Only null drops the filter. An empty string filters on Sociedad = '' and usually
                // matches nothing.
                if (_SociedadCodigo != null) mySql += " WHERE Sociedad = @Sociedad";

                // The connection and optional transaction come from TransaccionIniciar2, as in the
                // listings above, and are disposed by the using.
                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<Dictionary<string, Cli2VO>>(myResTx);
                    var myCmd = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn)
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx);

                    // Added only for a non-null company code, in step with the WHERE clause above.
                    if (_SociedadCodigo != null) myCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Sociedad", _SociedadCodigo));

                    // The reader is closed at the end of this using, before TransaccionFinalizar2
                    // runs.
                    using (var mydr = myCmd.ExecuteReader())
                        while (mydr.Read())
                        {
                            var myReg = new Cli2VO();
                            myReg.Codigo = mydr["Codigo"].ToString();
                            myReg.RazonSocial = mydr["RazonSocial"].ToString();
                            myReg.NombreFenlarexl = mydr["NombreFenlarexl"].ToString();
                            // The cast keeps whatever integer AEntero returns, including values
                            // that match no enum member.
                            myReg.DatosUtilizar = (DatosUtilizarEn)ubConvert.AEntero(mydr["DatosUtilizarEn"].ToString(), "DatosUtilizarEn");
                            myReg.SociedadCodigo = mydr["Sociedad"].ToString();
                            // A repeated Codigo keeps the first row read and skips later ones
                            // without error.
                            if (!myResultVO.Value.ContainsKey(myReg.Codigo))
                            {
                                // Example: rows with Codigo A, B, A give two entries and
                                // Procesados 2, and the second A row is dropped. The dictionary
                                // uses the default ordinal string comparer, so codes that differ
                                // only in case become separate keys even where SQL Server's
                                // collation treats them as equal.
                                myResultVO.Value.Add(myReg.Codigo, myReg);
                                myResultVO.Procesados++;
                            }
                        }

                    // On a finalization failure its own result is returned, and the dictionary
                    // built so far is discarded.
                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<Dictionary<string, Cli2VO>>(myResTxFinal);
                }

                // Reached only when the transaction step succeeded.
                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                // Entries added before an exception stay in Value, but Ok false marks the
                // dictionary as unusable.
                myResultVO.Ok = false;
                // The message prefix names the runtime type and this method, followed by the
                // exception text.
                myResultVO.Message = this.GetType().Name + ".DiccionarioCli2VO() > " + ex.Message;
            }
            return myResultVO;
        }

        /// <summary>
        /// Same helper call as ListadoPorCodigos: one full ClienteVO for each row whose Codigo is
        /// among _Codigos.
        /// </summary>
        public ResultVO<BindingList<ClienteVO>> ListadoPorClienteCodigos(string[] _Codigos)
        { return ListadoPor1Campo("Codigo", _Codigos); }


        /// <summary>
        /// Devuelve el cliente con ese codigo, excluyendo el Id recibido.
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <param name="_Id"></param>
        /// <returns></returns>
        public ResultVO<ClienteVO> Existe(string _Codigo, long _Id)
        {
            // A match means another row already holds this Codigo. Because the current row's Id is
            // excluded, editing a customer without changing its code finds nothing.
            return BuscarPorWhere(
                "Codigo = @Codigo AND Id <> @Id",
                _Codigo,
                _Id
                );

        }

        /// <summary>
        /// If _CodigoI sorts after _CodigoO, no row can satisfy both comparisons and the list is
        /// empty.
        /// </summary>
        public ResultVO<BindingList<ClienteVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            // Both bounds are inclusive, and the comparison is between strings under the column
            // collation, not between numbers. With _CodigoO = "B", "B" is included but "B1" is
            // excluded, because "B1" sorts after "B".
            return ListadoPorWhere("Codigo >= @CodigoI AND Codigo <= @CodigoO", _CodigoI, _CodigoO);
        }

        /// <summary>
        /// Makes the same ListadoPor1Campo call as ListadoPorClienteCodigos, with identical
        /// arguments.
        /// </summary>
        public ResultVO<BindingList<ClienteVO>> ListadoPorCodigos(string[] _Codigo)
        {
            return ListadoPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Both bounds are full DateTime values, so their time parts count. Two bounds set to the
        /// same midnight match only rows created at exactly that instant.
        /// </summary>
        public ResultVO<BindingList<ClienteVO>> ListadoDesdeHastaPorAlta(DateTime _AltaI, DateTime _AltaO)
        {
            // Filters on the creation time, CreationTime, with both ends inclusive. An upper bound
            // at 00:00 of a day excludes rows created later that same day.
            return ListadoPorWhere("CreationTime >= @AltaI AND CreationTime <= @AltaO", _AltaI, _AltaO);
        }


        /// <summary>
        /// The int comes wrapped in ResultVO, so callers check Ok before using the counter value.
        /// </summary>
        public ResultVO<int> VistoContadorObtener(string _ClienteCodigo)
        {
            // Reads the Visto counter of the customer with this Codigo.
            return ContadorIntPorCampo("Visto", "Codigo", _ClienteCodigo);
        }




        /// <summary>
        /// Devuelve la lista de clientes con sus datos tarifa
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<ClienteVO>> ListadoSoloDatosTarifa(TransaccionVO _tx = null)
        {
            // Only Codigo, names, DatosUtilizar, Activo, both rate codes and GrupoCodigo are
            // filled. The rest of each ClienteVO is left as constructed, so these objects do not
            // hold the full record.
            ResultVO<BindingList<ClienteVO>> myResultVO = new ResultVO<BindingList<ClienteVO>>();
            // Ok stays false until the end of the try, as in the other hand-written queries.
            myResultVO.Ok = false;
            try
            {
                // There is no WHERE clause, so every customer is returned, active or not. Activo
                // is filled so that callers can tell the two apart.
                var mySql = "SELECT Codigo, RazonSocial, NombreFenlarexl, DatosUtilizarEn, Activo, TarifaCodigo, TarifaPortesDebidoCodigo, GrupoCodigo FROM Clientes WITH (NOLOCK) ";
                // ORDER BY Codigo sorts the codes as text under the column collation, so A10 comes
                // before A2.
                mySql += "ORDER BY Codigo";

                using (var myResTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!myResTx.Ok) return new ResultVO<BindingList<ClienteVO>>(myResTx);
                    // No parameters are needed, so the command is created and executed inline. The
                    // using covers the reader, which is closed before the checks below.
                    using (var mydr = (myResTx.Value.Tx == null)
                        ? new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn).ExecuteReader()
                        : new System.Data.SqlClient.SqlCommand(mySql, myResTx.Value.Cnn, myResTx.Value.Tx).ExecuteReader())
                        while (mydr.Read())
                        {
                            var myReg = new ClienteVO();
                            myReg.Codigo = mydr["Codigo"].ToString();
                            myReg.RazonSocial = mydr["RazonSocial"].ToString();
                            myReg.NombreFenlarexl = mydr["NombreFenlarexl"].ToString();
                            // Same unchecked enum cast as the other readers: an unknown number is
                            // kept as it is.
                            myReg.DatosUtilizar = (DatosUtilizarEn)ubConvert.AEntero(mydr["DatosUtilizarEn"].ToString(), "DatosUtilizarEn");
                            myReg.Activo = ubConvert.ABool(mydr["Activo"].ToString(), "Activo");
                            myReg.TarifaCodigo = mydr["TarifaCodigo"].ToString();
                            myReg.TarifaPortesDebidoCodigo = mydr["TarifaPortesDebidoCodigo"].ToString();
                            myReg.GrupoCodigo = mydr["GrupoCodigo"].ToString();
                            // Each row read yields exactly one item, so Procesados ends equal to
                            // Value.Count.
                            myResultVO.Value.Add(myReg);
                            myResultVO.Procesados++;
                        }

                    // A conversion failure in any row replaces the whole list with the ubConvert
                    // result.
                    var myRes = ubConvert.Resultado(); if (!myRes.Ok)
                        return new ResultVO<BindingList<ClienteVO>>(myRes);

                    // A finalization failure is returned instead of the list.
                    var myResTxFinal = UbDc.TransaccionFinalizar2(myResTx.Value); if (!myResTxFinal.Ok)
                        return new ResultVO<BindingList<ClienteVO>>(myResTxFinal);
                }

                // Reached only when every check inside the using passed.
                myResultVO.Ok = true;
            }
            catch (Exception ex)
            {
                // Exceptions become Ok false plus a message. Rows added before the failure remain
                // in Value.
                myResultVO.Ok = false;
                myResultVO.Message = this.GetType().Name + ".ListadoCLIPorActivo() > " + ex.Message;
            }
            return myResultVO;
        }


    }
}
