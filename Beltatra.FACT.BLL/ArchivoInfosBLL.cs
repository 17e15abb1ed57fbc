/*
 * Exposes queries over file records by forwarding each call to ArchivoInfosDAL, adding no logic
 * beyond choosing which filter to use. Init hands a new ArchivoInfosDAL to BaseInit, and every
 * method casts the inherited _dal back to that type, so Init has to run before any query. Each
 * method takes an optional transaction that is passed straight to the data layer, so callers can
 * run these reads inside a transaction they already hold.
 */
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class ArchivoInfosBLL : BaseBLL<ArchivoInfoVO>
    {
        public ArchivoInfosBLL() : base()
        { }

        public override ResultVO Init() { return BaseInit(new ArchivoInfosDAL()); }

        public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorDocumentoGUID(string _DocumentoGUID, Commons.Data.TransaccionVO _tx = null) { return ((ArchivoInfosDAL)_dal).ListadoPorDocumentoGUID(_DocumentoGUID, _tx); }

        public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorAlbaranAsociado(long _AlbaranNumero, Commons.Data.TransaccionVO _tx = null) { return ((ArchivoInfosDAL)_dal).ListadoPorAlbaranAsociado(_AlbaranNumero, _tx); }

        /// <summary>
        /// Reuses the generic ListadoPorWhereTop with a positional parameter: the ? in the clause
        /// is bound to the single value 1 from the array, so only rows flagged in EnGdWCF come
        /// back, limited by _cantidadTop. The transaction goes first in this call, unlike in the
        /// dedicated DAL methods.
        /// </summary>
        public ResultVO<BindingList<ArchivoInfoVO>> ListadoEnGdWCFTop(int _cantidadTop = 0, Commons.Data.TransaccionVO _tx = null) { return ((ArchivoInfosDAL)_dal).ListadoPorWhereTop(_tx, _cantidadTop, "Archivos.EnGdWCF = ?", new object[] { 1 }); }

        /// <summary>
        /// Counts through a dedicated DAL method instead of the where-clause helper used by the
        /// listings.
        /// </summary>
        public ResultVO<long> CuentaArchivosEnGdWCF(Commons.Data.TransaccionVO _tx = null) { return ((ArchivoInfosDAL)_dal).CuentaArchivosEnGdWCF(_tx); }

        /// <summary>
        /// Follows the same pattern as the EnGdWCF listing and differs only in the flag column it
        /// tests. The FTP2 and FTP3 variants below do the same.
        /// </summary>
        public ResultVO<BindingList<ArchivoInfoVO>> ListadoEnGdFTP1Top(int _cantidadTop = 0, Commons.Data.TransaccionVO _tx = null) { return ((ArchivoInfosDAL)_dal).ListadoPorWhereTop(_tx, _cantidadTop, "Archivos.EnGdFTP1 = ?", new object[] { 1 }); }

        public ResultVO<BindingList<ArchivoInfoVO>> ListadoEnGdFTP2Top(int _cantidadTop = 0, Commons.Data.TransaccionVO _tx = null) { return ((ArchivoInfosDAL)_dal).ListadoPorWhereTop(_tx, _cantidadTop, "Archivos.EnGdFTP2 = ?", new object[] { 1 }); }

        public ResultVO<BindingList<ArchivoInfoVO>> ListadoEnGdFTP3Top(int _cantidadTop = 0, Commons.Data.TransaccionVO _tx = null) { return ((ArchivoInfosDAL)_dal).ListadoPorWhereTop(_tx, _cantidadTop, "Archivos.EnGdFTP3 = ?", new object[] { 1 }); }

        public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorRecogidaAsociada(long _RecogidaNumero, Commons.Data.TransaccionVO _tx = null) { return ((ArchivoInfosDAL)_dal).ListadoPorRecogidaAsociada(_RecogidaNumero, _tx); }

        public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorFacturaAsociada(long _FacturaNumero, Commons.Data.TransaccionVO _tx = null) { return ((ArchivoInfosDAL)_dal).ListadoPorFacturaAsociada(_FacturaNumero, _tx); }

        public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorArchivoGUID(string _ArchivoGUID, Commons.Data.TransaccionVO _tx = null) { return ((ArchivoInfosDAL)_dal).ListadoPorArchivoGUID(_ArchivoGUID, _tx); }

        /// <summary>
        /// Forwards to ListadoReducidoPorActivo, which returns code/description pairs filtered by
        /// _Activos instead of full records.
        /// </summary>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos, Commons.Data.TransaccionVO _tx = null) { return ((ArchivoInfosDAL)_dal).ListadoReducidoPorActivo(_Activos, _tx); }

        public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorServicioAsociado(long _ServicioAsociado, Commons.Data.TransaccionVO _tx = null) { return ((ArchivoInfosDAL)_dal).ListadoPorServicioAsociado(_ServicioAsociado, _tx); }

        public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorDireccionServicioAsociado(long _ServicioAsociado, long _DireccionServicioAsociado, Commons.Data.TransaccionVO _tx = null) { return ((ArchivoInfosDAL)_dal).ListadoPorDireccionServicioAsociado(_ServicioAsociado, _DireccionServicioAsociado, _tx); }

        public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorEmailAsociado(long _EmailAsociado, Commons.Data.TransaccionVO _tx = null) { return ((ArchivoInfosDAL)_dal).ListadoPorEmailAsociado(_EmailAsociado, _tx); }
    }
}
