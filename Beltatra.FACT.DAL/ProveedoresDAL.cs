/*
 * Maps the P_PROVEEDORES supplier table onto ProveedorVO through the inherited
 * BaseDAL<ProveedorVO> helpers. Init must run before any lookup: it describes every column on UBT,
 * giving each one a kind, an SQL type and a length, and passes the table to InitBase. The search
 * and listing methods then only name columns or WHERE templates, and @Campo1 and @Campo2 take
 * their values from the arguments that follow, in order. CODIGO is the business key for single
 * lookups, code ranges, duplicate checks and the short code/name list.
 */
using System.ComponentModel;
using System.Data;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class ProveedoresDAL : BaseDAL<ProveedorVO>
    {
    #region Constructor y metodos publicos sobreescritos
        public ProveedoresDAL()
        { }
     
     #region Inicialización estructura BBDD  
        public override ResultVO Init()
        {
            // A new UbTable replaces UBT each time Init runs, and the inherited query helpers read
            // their column list from it.
            UBT = new UbTable("P_PROVEEDORES", true);

            // Id is an automatic primary key, and Existe compares against it to leave the record
            // being edited out of its duplicate check.
            UBT.AddField("Id",                  TipoCampo.PrimaryAutomatic,         SqlDbType.BigInt,   0);             // 0  - Clave única de la tabla
            // Besides Id, CODIGO is the only column declared as required, and it holds at most 9
            // characters; every lookup below and the short listing use it.
            UBT.AddField("CODIGO",              TipoCampo.ObligatorioYRequerido,    SqlDbType.NVarChar, 9);             // 1  -
            UBT.AddField("NOMBRE",              TipoCampo.Normal,                   SqlDbType.NVarChar, 255);           // 2  -
            UBT.AddField("NIF",                 TipoCampo.Normal,                   SqlDbType.NVarChar, 8);             // 3  -
            UBT.AddField("NIF_CODPA",           TipoCampo.Normal,                   SqlDbType.NVarChar, 40);            // 4  -
            UBT.AddField("BANCO_PAIS",          TipoCampo.Normal,                   SqlDbType.NVarChar, 2);             // 5  -
            UBT.AddField("BANCO_CODIGO",        TipoCampo.Normal,                   SqlDbType.NVarChar, 60);            // 6  -
            UBT.AddField("TIPOCUENTA",          TipoCampo.Normal,                   SqlDbType.NVarChar, 10);            // 7  -
            UBT.AddField("DIGITOCONTROL",       TipoCampo.Normal,                   SqlDbType.NVarChar, 3);             // 8  -
            UBT.AddField("BANCO_NUMEROCUENTA",  TipoCampo.Normal,                   SqlDbType.NVarChar, 50);            // 9  -
            UBT.AddField("BANCO_CODSWIFT",      TipoCampo.Normal,                   SqlDbType.NVarChar, 10);            // 10 -
            UBT.AddField("PAIS",                TipoCampo.Normal,                   SqlDbType.NVarChar, 5);             // 11 -
            UBT.AddField("DIRECCION",           TipoCampo.Normal,                   SqlDbType.NVarChar, 30);            // 12 - Dirección de la oficina del proveedor
            UBT.AddField("NUMERODIRECCION",     TipoCampo.Normal,                   SqlDbType.NVarChar, 3);             // 13 - número y posible escalera, planta y puerta
            UBT.AddField("CIUDAD",              TipoCampo.Normal,                   SqlDbType.NVarChar, 100);           // 14 - 
            UBT.AddField("CODIGOPOSTAL",        TipoCampo.Normal,                   SqlDbType.NVarChar, 128);           // 15 -
            UBT.AddField("EMAIL",               TipoCampo.Normal,                   SqlDbType.NVarChar, 128);           // 16 - Para poder enviar órdenes de compra al proveedor
            UBT.AddField("TELEFONO",            TipoCampo.Normal,                   SqlDbType.NVarChar, 25);            // 17 - Teléfono de la oficina del proveedor

            // Registros de Auditoría
            UBT.AddField("CREADOELDIA",         TipoCampo.Normal,                   SqlDbType.DateTime);                // 18
            UBT.AddField("MODIFICADOELDIA",     TipoCampo.Normal,                   SqlDbType.DateTime);                // 19
            UBT.AddField("HORAMODIFICACION",    TipoCampo.Normal,                   SqlDbType.DateTime);                // 20
            UBT.AddField("ACTIVO",              TipoCampo.Normal,                   SqlDbType.Bit);                     // 21
            // Columns of ProveedorVO: its name and tax identification.
            UBT.AddField("RazonSocial",         TipoCampo.Normal,                   SqlDbType.NVarChar, 255);           // 22
            UBT.AddField("IdentificacionFiscal", TipoCampo.Normal,                  SqlDbType.NVarChar, 40);            // 23

            // The table description goes through Conexiones.UbDcCrear, and the result of InitBase
            // is returned as it is, so a failed set-up shows up in the returned ResultVO.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }
        #endregion
   #endregion

   #region Metodos PRIVADOS sobreescritos
   #endregion

   #region Metodos PUBLICOS Clase Concreta
        public ResultVO<ProveedorVO> BuscarPorCodigo(string _Codigo)
        {
            // Looks up a single supplier by an exact match on CODIGO.
            return BuscarPor1Campo("CODIGO", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(
            bool?                                               _Activo                 = null,
            TransaccionVO                                       _tx                     = null)
        {
            // The short list uses CODIGO as the code and NOMBRE as the description, with an empty
            // string passed as the extra WHERE text.
            return ListadoReducidoPor2CamposActivoConWhere("CODIGO", "NOMBRE", _Activo, "", _tx);
        }

        public ResultVO<ProveedorVO> Existe(string _Codigo, long _Id)
        {
            // Looks for a different supplier that already uses the code. For example, while saving
            // Id 5 with code P001, a row with Id 9 and code P001 is returned, but row 5 itself
            // never matches.
            return BuscarPorWhere("CODIGO = @Campo1 AND Id <> @Campo2", _Codigo, _Id);
        }

        public ResultVO<BindingList<ProveedorVO>> ListadoPorCodigo(string _Codigo)
        {
            return ListadoPor1Campo("CODIGO", _Codigo);
        }
       
    public ResultVO<BindingList<ProveedorVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
    {
        // Both bounds are inclusive and are compared as text, so the range A to C includes B12 but
        // not C1, because C1 sorts after C.
        return ListadoPorWhere("CODIGO >= @Campo1 AND CODIGO <= @Campo2", _CodigoI, _CodigoO);
    }

    public ResultVO<BindingList<ProveedorVO>> ListadoPorCodigoYValores(string[] _Codigo)
    {
        // Uses the same column as ListadoPorCodigo, but hands an array of codes to the
        // ListadoPor1Campo overload that takes several values.
        return ListadoPor1Campo("CODIGO", _Codigo);
    }

  #endregion

    } // fin de Clase: ProveedoresDAL
}
