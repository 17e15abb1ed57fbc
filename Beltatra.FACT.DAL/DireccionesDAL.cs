using System;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using System.Data.SqlClient;
using System.Data;
using Beltatra.Commons.Log;
using System.ComponentModel;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Clase de acceso a la tabla ClientesDirecciones (las direcciones habituales de los clientes)
    /// </summary>
    public class DireccionesDAL : BaseDAL<DireccionVO>
    {

        /// <summary>
        /// Constructor de DireccionesDAL
        /// </summary>
        public DireccionesDAL() : base()
        {
        }

        /// <summary>
        /// Inicializa los campos para todos los DAL
        /// Para iniciar con SQlCliente + DBContext
        /// </summary>
        public override ResultVO Init()
        {

            // Maps this DAL to the ClientesDirecciones table. Every field below must be declared before
            // InitBase runs.
            UBT = new UbTable("ClientesDirecciones", true);

            // Id stays first, as the [0] note marks its position.
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0, 5); // [0] //Id habitual de la BD.

            // Length 8, the same as ClienteCodigo in DescuentoFacturaciones, so the same client
            // code fits in both tables.
            UBT.AddField("ClienteCodigo", TipoCampo.Clave, SqlDbType.NVarChar, 8, 5);
            // An address Codigo is paired with ClienteCodigo in the lookups below. The
            // two-argument Existe checks Codigo across all clients, and the three-argument one
            // checks it only within one client.
            UBT.AddField("Codigo", TipoCampo.Compuesto2, SqlDbType.NVarChar, 15, 5);
            UBT.AddField("Descripcion", TipoCampo.Nombre, SqlDbType.NVarChar, 100, 5);
            // The lengths given for Pais, PoblacionCodigo and ProvinciaCodigo are 3 characters
            // each. Longer codes do not fit these columns.
            UBT.AddField("Pais", TipoCampo.Nombre, SqlDbType.NVarChar, 3, 5);
            UBT.AddField("Poblacion", TipoCampo.Nombre, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("PoblacionCodigo", TipoCampo.Nombre, SqlDbType.NVarChar, 3, 5);
            UBT.AddField("Provincia", TipoCampo.Nombre, SqlDbType.NVarChar, 10, 5);
            UBT.AddField("ProvinciaCodigo", TipoCampo.Nombre, SqlDbType.NVarChar, 3, 5);
            UBT.AddField("Delegacion", TipoCampo.Nombre, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("Departamento", TipoCampo.Nombre, SqlDbType.NVarChar, 10, 5);
            UBT.AddField("DepartamentoCodigo", TipoCampo.Nombre, SqlDbType.NVarChar, 10, 5);
            UBT.AddField("Code", TipoCampo.Nombre, SqlDbType.NVarChar, 30, 5);
            UBT.AddField("TipoDocumentoCliente", TipoCampo.Nombre, SqlDbType.NVarChar, 5, 5);
            // Direccion, DireccionFiscal and DireccionFormatoDGFE share the 300-character limit,
            // so any one of them can hold text of the others' length.
            UBT.AddField("Direccion", TipoCampo.Nombre, SqlDbType.NVarChar, 300, 5);
            UBT.AddField("DireccionFiscal", TipoCampo.Nombre, SqlDbType.NVarChar, 300, 5);
            UBT.AddField("FormatoDireccionClienteCodigo", TipoCampo.Nombre, SqlDbType.NVarChar, 50, 5);
            UBT.AddField("FormatoDireccionCodigo", TipoCampo.Nombre, SqlDbType.NVarChar, 50, 5);
            UBT.AddField("DireccionFormatoDGFE", TipoCampo.Nombre, SqlDbType.NVarChar, 300, 5);
            UBT.AddField("CodigoInformativo", TipoCampo.Nombre, SqlDbType.NVarChar, 50, 5);
            UBT.AddField("NombreFiscal", TipoCampo.Nombre, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("NombreFiscal2", TipoCampo.Nombre, SqlDbType.NVarChar, 30, 5);
            UBT.AddField("Recargo", TipoCampo.Nombre, SqlDbType.Decimal, 0, 5);
            UBT.AddField("Sistema", TipoCampo.Nombre, SqlDbType.Bit, 0, 5);
            UBT.AddField("Viene", TipoCampo.Nombre, SqlDbType.Bit, 0, 5);
            UBT.AddField("Envia", TipoCampo.Nombre, SqlDbType.Bit, 0, 5);
            UBT.AddField("FechaAlta", TipoCampo.Nombre, SqlDbType.DateTime, 0, 5);
            UBT.AddField("FechaModif", TipoCampo.Nombre, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Activo", TipoCampo.Nombre, SqlDbType.Bit, 0, 5);
            UBT.AddField("UsuarioCrea", TipoCampo.Nombre, SqlDbType.NVarChar, 32, 5);
            // The address of DireccionVO as the address control and the usual address form edit it.
            UBT.AddField("Nombre", TipoCampo.Nombre, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("Via", TipoCampo.Nombre, SqlDbType.NVarChar, 10, 5);
            UBT.AddField("Numero", TipoCampo.Nombre, SqlDbType.NVarChar, 10, 5);
            UBT.AddField("Piso", TipoCampo.Nombre, SqlDbType.NVarChar, 10, 5);
            UBT.AddField("CodigoPostal", TipoCampo.Nombre, SqlDbType.NVarChar, 10, 5);
            UBT.AddField("Telefono", TipoCampo.Nombre, SqlDbType.NVarChar, 30, 5);
            UBT.AddField("Movil", TipoCampo.Nombre, SqlDbType.NVarChar, 30, 5);
            UBT.AddField("Email", TipoCampo.Nombre, SqlDbType.NVarChar, 128, 5);
            UBT.AddField("Web", TipoCampo.Nombre, SqlDbType.NVarChar, 128, 5);
            UBT.AddField("Contacto", TipoCampo.Nombre, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("Identificacion", TipoCampo.Nombre, SqlDbType.NVarChar, 30, 5);
            UBT.AddField("Zona", TipoCampo.Nombre, SqlDbType.NVarChar, 10, 5);
            UBT.AddField("Localidad", TipoCampo.Nombre, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("Referencia1", TipoCampo.Nombre, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("Referencia2", TipoCampo.Nombre, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("Observaciones", TipoCampo.Nombre, SqlDbType.NVarChar, 300, 5);
            UBT.AddField("Km", TipoCampo.Nombre, SqlDbType.Decimal, 0, 5);
            UBT.AddField("Internacional", TipoCampo.Nombre, SqlDbType.Bit, 0, 5);
            UBT.AddField("NotificacionesSMS", TipoCampo.Nombre, SqlDbType.Bit, 0, 5);
            UBT.AddField("NotificacionesEmail", TipoCampo.Nombre, SqlDbType.Bit, 0, 5);

            // Same connection setup as the other DALs. Queries depend on it, so a failed result
            // here leaves this DAL unusable.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Devuelve una dirección según su CDGO
        /// </summary>
        /// <param name="_Codigo">Código de la dirección</param>
        /// <returns>Dirección buscada</returns>
        public ResultVO<DireccionVO> BuscarPorCodigo(string _Codigo)
        { return BuscarPor1Campo("Codigo", _Codigo); }

        /// <summary>
        /// Devuelve un listado reducido de ClienteCodigo/Descripcion de las direcciones
        /// </summary>
        /// <param name="_Activo">Indica si solo se quieren de los Activos o de los No Activos.</param>
        /// <param name="_tx">Transacción</param>
        /// <returns>Listado de Dirección "BindingList"</returns>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        { return ListadoReducidoPor2CamposActivoConWhere("ClienteCodigo", "Descripcion", _Activo, "", _tx); }

        /// <summary>
        /// Devuelve un listado de direcciones con un código de cliente
        /// </summary>
        /// <param name="_ClienteCodigo">Código del cliente</param>
        /// <returns>Listado de direcciones "BindingList"</returns>
        public ResultVO<BindingList<DireccionVO>> ListadoDireccionesPorClienteCodigo(string _ClienteCodigo)
        { return ListadoPor1Campo("ClienteCodigo", _ClienteCodigo); }

        /// <summary>
        /// Devuelve un listado de direcciones con un código de cliente y un valor booleano de Activo
        /// </summary>
        /// <param name="_ClienteCodigo">Código del cliente</param>
        /// <param name="_Activos">Indica si son activos o no</param>
        /// <returns></returns>
        public ResultVO<BindingList<DireccionVO>> ListadoDireccionesPorClienteCodigoActivo(string _ClienteCodigo, bool _Activos)
        { return ListadoPor2Campos("ClienteCodigo", _ClienteCodigo, "Activo", _Activos); }

        /// <summary>
        /// Devuelve una dirección con ese código y distinto Id
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <param name="_Id"></param>
        /// <returns></returns>
        public ResultVO<DireccionVO> Existe(string _Codigo, long _Id)
        { return BuscarPorWhere("Codigo = @0 AND Id <> @1", _Codigo, _Id); }

        /// <summary>
        /// Dirección de un cliente
        /// </summary>
        /// <param name="_ClienteCodigo"></param>
        /// <param name="_Codigo"></param>
        /// <param name="_Id"></param>
        /// <returns></returns>
        public ResultVO<DireccionVO> Existe(string _ClienteCodigo, string _Codigo, long _Id)
        { return BuscarPorWhere("ClienteCodigo = @0 AND Codigo = @1 AND Id <> @2", _ClienteCodigo, _Codigo, _Id); }

        /// <summary>
        /// Busca la dirección de un determinado cliente
        /// </summary>
        /// <param name="_Codigo">Dirección</param>
        /// <param name="_ClienteCodigo">Cliente al que pertenece</param>
        /// <returns></returns>
        public ResultVO<DireccionVO> BuscarPorCodigoYClienteCodigo(string _Codigo, string _ClienteCodigo)
        { return BuscarPor2Campos("ClienteCodigo", _ClienteCodigo, "Codigo", _Codigo); }

        /// <summary>
        /// Listado de direcciones de un cliente en concreto
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <param name="_ClienteCodigo"></param>
        /// <returns></returns>
        public ResultVO<BindingList<DireccionVO>> ListadoPorCodigoYClienteCodigo(string _Codigo, string _ClienteCodigo)
        { return ListadoPor2Campos("ClienteCodigo", _ClienteCodigo, "Codigo", _Codigo); }

        /// <summary>
        /// Matches the address by its own Id and also requires ClienteCodigo to match. An Id that
        /// belongs to another client finds nothing.
        /// </summary>
        public ResultVO<DireccionVO> BuscarPorCodigoYClienteId(string _ClienteCodigo, long _Id)
        { return BuscarPor2Campos("ClienteCodigo", _ClienteCodigo, "Id", _Id); }
    }
}
