/*
 * Business rules for two kinds of records: route/client/department links used by a web service,
 * and zones, each a thin layer over its DAL that BaseBLL sets up through Init. The link class
 * passes queries straight to its DAL and adds two tab-separated text imports: each checks that the
 * route exists, reads every line into new active records, and saves them with Grabar only after
 * all lines have passed. The zone class also builds a fixed set of default zones, deletes zones in
 * bulk while reporting progress, and turns the inherited listings into arrays or comma-joined
 * strings of codes.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class WebServiceRutaCliDepesBLL : BaseBLL<WebServiceRutaCliDepVO>
    {
        public WebServiceRutaCliDepesBLL() { }
        /// <summary>
        /// Gives BaseInit a new WebServiceRutaCliDepesDAL; the later casts of _dal to that type
        /// rely on this call having run first.
        /// </summary>
        public override ResultVO Init()
        {
            return BaseInit(new WebServiceRutaCliDepesDAL());
        }
        public ResultVO<WebServiceRutaCliDepVO> BuscarPorCodigo(string _Codigo)
        {
            return ((WebServiceRutaCliDepesDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        /// <summary>
        /// Casts through the concrete DAL to BaseDAL so the generic listing by active flag is
        /// called; _Activos is a plain bool here, while the zone version accepts null.
        /// </summary>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos) { return ((BaseDAL<WebServiceRutaCliDepVO>)(WebServiceRutaCliDepesDAL)_dal).ListadoReducidoPorActivo(_Activos); }
        public ResultVO BorrarPorId(long _Id)
        {
            return ((BaseDAL<WebServiceRutaCliDepVO>)(WebServiceRutaCliDepesDAL)_dal).BorrarPorId(_Id);
        }
        public ResultVO<BindingList<WebServiceRutaCliDepVO>> ListadoPorRutaCodigo(int _RutaCodigo) { return ((WebServiceRutaCliDepesDAL)_dal).ListadoPorRutaCodigo(_RutaCodigo); }
        public ResultVO<WebServiceRutaCliDepVO> Existe(int _RutaCodigo, string _ClienteCodigo, string _DeptoCodigo, long _Id) {
            return ((WebServiceRutaCliDepesDAL)_dal).Existe(_RutaCodigo, _ClienteCodigo, _DeptoCodigo, _Id);
        }
        public ResultVO<WebServiceRutaCliDepVO> BuscarPorClienteDepartamentoRuta(string _CodigoCliente, string _codigoDep, int _RutaCodigo) { return ((WebServiceRutaCliDepesDAL)_dal).BuscarPorClienteDepartamentoRuta(_CodigoCliente, _codigoDep,_RutaCodigo); }
        /// <summary>
        /// Imports GLS lines of the form "key&lt;TAB&gt;client". Every line is checked first and
        /// the first bad one ends the import with its 1-based line number, so a rejected file saves
        /// nothing.
        /// </summary>
        public ResultVO ImportarTxtGLS(int rutaCodigo, string[] datos)
        {
            RutasBLL rutasBLL = new RutasBLL();
            ResultVO<RutaVO> returnRuta = rutasBLL.BuscarPorRutaCodigo(rutaCodigo);
            // An unknown route returns the route lookup's own failing result unchanged.
            if (!returnRuta.Ok)
            {
                return returnRuta;
            }
            List<WebServiceRutaCliDepVO> carga = new List<WebServiceRutaCliDepVO>();
            for (int i = 0; i < datos.Length; ++i)
            {
                string linea = datos[i];
                // Blank or whitespace-only lines are skipped but still count toward the line
                // numbers in error messages.
                if (!String.IsNullOrWhiteSpace(linea))
                {
                    // A 36-character hyphenated GUID, plus one tab and a one-digit client code,
                    // gives exactly 38 characters, so shorter lines cannot hold both fields.
                    if (linea.Length < 38)
                    {
                        return new ResultVO(false, String.Format(Mensajeria.Get(Librerias.GeneralBLLImportarFamiliasArticulos_PLN008), i+1));
                    }

                    string[] valores = linea.Split('\t');
                    // Exactly two columns are required, so an extra tab, including a trailing one,
                    // rejects the line.
                    if (valores.Length != 2)
                    {
                        return new ResultVO(false, String.Format(Mensajeria.Get(Librerias.GeneralBLLImportarFamiliasArticulos_PLN008), i + 1));
                    }
                    string cliCod = valores[1];
                    string codClave = valores[0];
                    Guid idAux;
                    // Column 0 must parse as a GUID; it is stored as ClaveWS with the text exactly
                    // as read.
                    if (!Guid.TryParse(codClave, out idAux))
                    {
                        return new ResultVO(false, String.Format(Mensajeria.Get(Librerias.GeneralBLLImportarFamiliasArticulos_PLN010), i + 1));
                    }
                    int cliCodInt;
                    // Column 1 must parse as a 32-bit integer, but ClienteCodigo keeps the column
                    // text, so a value such as "007" is stored with its leading zeros.
                    if (!Int32.TryParse(cliCod, out cliCodInt))
                    {
                        return new ResultVO(false, String.Format(Mensajeria.Get(Librerias.GeneralBLLImportarFamiliasArticulos_PLN009), i + 1));
                    }
                    WebServiceRutaCliDepVO vo = new WebServiceRutaCliDepVO();
                    // The agency comes from the route found above, so every record in one import
                    // shares that route's AgenciaCodigo.
                    vo.AgenciaWS = returnRuta.Value.AgenciaCodigo;
                    vo.ClaveWS = codClave;
                    vo.ClienteCodigo = cliCod;
                    vo.RutaCodigo = rutaCodigo;
                    vo.Activo = true;
                    // Each record gets a fresh GUID in the hyphenated "D" format. Creado and
                    // Modificado come from two separate DateTime.Now calls, so they may differ by
                    // a few ticks.
                    vo.GUID = Guid.NewGuid().ToString("D");
                    vo.Modificado = DateTime.Now;
                    vo.Creado = DateTime.Now;
                    carga.Add(vo);
                }
            }
            // Saving starts only after the whole array has passed the checks; the result of each
            // Grabar call is not checked, and the method then reports success.
            foreach (WebServiceRutaCliDepVO vo in carga)
            {
                Grabar(vo);
            }
            return new ResultVO(true);
        }
        /// <summary>
        /// Imports CTT lines of the form "client&lt;TAB&gt;web-service client". Unlike the GLS
        /// import, it has no length check and does not parse either column, and it leaves AgenciaWS
        /// and ClaveWS unset.
        /// </summary>
        public ResultVO ImportarTxtCTT(int rutaCodigo, string[] datos)
        {
            RutasBLL rutaBll = new RutasBLL();
            ResultVO<RutaVO> returnRuta = rutaBll.BuscarPorRutaCodigo(rutaCodigo);
            if (!returnRuta.Ok)
            {
                return returnRuta;
            }
            List<WebServiceRutaCliDepVO> carga = new List<WebServiceRutaCliDepVO>();
            for (int i = 0; i < datos.Length; ++i)
            {
                string linea = datos[i];
                if (!String.IsNullOrWhiteSpace(linea))
                {
                    string[] valores = linea.Split('\t');
                    // Any non-blank line that does not split into exactly two columns stops the
                    // import with its 1-based line number before anything is saved.
                    if (valores.Length != 2)
                    {
                        return new ResultVO(false, String.Format(Mensajeria.Get(Librerias.GeneralBLLImportarFamiliasArticulos_PLN008), i + 1));
                    }
                    // The column order is the reverse of the GLS import: the local client code
                    // comes first and the web-service client comes second.
                    string cliCod = valores[0];
                    string cliWS = valores[1];
                    WebServiceRutaCliDepVO vo = new WebServiceRutaCliDepVO();
                    vo.ClienteCodigo = cliCod;
                    vo.RutaCodigo = rutaCodigo;
                    vo.ClienteWS = cliWS;
                    vo.Activo = true;
                    vo.GUID = Guid.NewGuid().ToString("D");
                    vo.Modificado = DateTime.Now;
                    vo.Creado = DateTime.Now;
                    carga.Add(vo);
                }
            }
            foreach (WebServiceRutaCliDepVO vo in carga)
            {
                Grabar(vo);
            }
            return new ResultVO(true);
        }
    }
    public class ZonasBLL : BaseBLL<ZonaVO>
    {
        public ZonasBLL() { }
        /// <summary>
        /// Every zone method first calls TelmedorLog.Trace and then passes the call to ZonasDAL,
        /// which Init gives to BaseInit.
        /// </summary>
        public override ResultVO Init() { TelmedorLog.Trace(); return BaseInit(new ZonasDAL()); }
        public ResultVO<ZonaVO> BuscarPorCodigo(string _Codigo) { TelmedorLog.Trace(); return ((ZonasDAL)_dal).BuscarPorCodigo(_Codigo); }
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool? _Activos) { TelmedorLog.Trace(); return ((BaseDAL<ZonaVO>)(ZonasDAL)_dal).ListadoReducidoPorActivo(_Activos); }
		/// <summary>
		/// Builds a fixed list of 18 ZonaVO entries in the order written here, without touching the
		/// DAL. Codes repeat ("10E" twice and "6" three times) and one entry has an empty code and
		/// name, so callers cannot treat the code as a unique key.
		/// </summary>
		public BindingList<ZonaVO> ZonasyColoresDefecto() {
            TelmedorLog.Trace();
            BindingList<ZonaVO> _b = new BindingList<ZonaVO>();

            ZonaVO vo;
            vo = new ZonaVO("1", "ROJO", false, -3606);
            _b.Add(vo);

            vo = new ZonaVO("10", "CEDIS 3", false, -6443);
            _b.Add(vo);

            vo = new ZonaVO("10A", "CEDIS 2", false, -7745);
            _b.Add(vo);

            vo = new ZonaVO("", "", false, -63);
            _b.Add(vo);

            vo = new ZonaVO("10B", "GRIS OSCURO", true, -8257879);
            _b.Add(vo);

            vo = new ZonaVO("10C", "VERDE OSCURO", true, -16716694);
            _b.Add(vo);

            vo = new ZonaVO("10D", "CEDIS 1", false, -4987649);
            _b.Add(vo);

            vo = new ZonaVO("10E", "BURDEOS", false, -7544065);
            _b.Add(vo);

            vo = new ZonaVO("10F", "CEDIS BIS", false, -7682561);
            _b.Add(vo);

            vo = new ZonaVO("10E", "BURDEOS", false, -9324289);
            _b.Add(vo);

            vo = new ZonaVO("11", "EXPORTACION", false, -20225);
            _b.Add(vo);

            vo = new ZonaVO("2", "AZUL", true, -2701335);
            _b.Add(vo);

            vo = new ZonaVO("2A", "AZUL MARINO", true, -2577684);
            _b.Add(vo);

            vo = new ZonaVO("2B", "AZUL MARINO 2", false, -1389136);
            _b.Add(vo);

            vo = new ZonaVO("3", "VALENCIA EXPORTACION", false, -4591428);
            _b.Add(vo);

            vo = new ZonaVO("6", "VALENCIA EXPORTACION", false, -9289);
            _b.Add(vo);

            vo = new ZonaVO("6", "VALENCIA EXPORTACION", false, -2166310);
            _b.Add(vo);

            vo = new ZonaVO("6", "VALENCIA EXPORTACION", false, -17443);
            _b.Add(vo);

            return _b;
		}
        /// <summary>
        /// Existe ZonaVO
        /// </summary>
        /// <param name="_Codigo">Codigo</param>
        /// <param name="_Id">Id</param>
        public ResultVO<ZonaVO> Existe(string _Codigo, long _Id) { TelmedorLog.Trace(); return ((ZonasDAL)_dal).Existe(_Codigo, _Id); }
        /// <summary>
        /// Listado de ZonaVO por Codigo
        /// </summary>
        /// <param name="_Codigo">Codigo</param>
        /// <returns>Listado de ZonaVO</returns>
        public ResultVO<BindingList<ZonaVO>> ListadoPorCodigo(string _Codigo) { TelmedorLog.Trace(); return ((ZonasDAL)_dal).ListadoPorCodigo(_Codigo); }
        /// <summary>
        /// Listado de ZonaVO por Codigo DESDE HASTA
        /// </summary>
        /// <param name="_CodigoI">Codigo Desde</param>
        /// <param name="_CodigoO">Codigo Hasta</param>
        /// <returns>Listado de ZonaVO</returns>
        public ResultVO<BindingList<ZonaVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO) { TelmedorLog.Trace(); return ((ZonasDAL)_dal).ListadoDesdeHastaPorCodigo(_CodigoI, _CodigoO); }
        /// <summary>
        /// Listado de ZonaVO por Codigo y Valores
        /// </summary>
        /// <param name="_Codigo">Codigo</param>
        /// <returns>Listado de ZonaVO</returns>
        public ResultVO<BindingList<ZonaVO>> ListadoPorCodigoYValores(string[] _Codigo) { TelmedorLog.Trace(); return ((ZonasDAL)_dal).ListadoPorCodigoYValores(_Codigo); }
        /// <summary>
        /// Borrado Masivo ZonaVO por Id
        /// </summary>
        /// <param name="_v">Listado ZonaVO</param>
        /// <param name="_p">Información progreso</param>
        public void BorradoMasivoPorId(BindingList<ZonaVO> _v, ProgresoVO _p)
        {
            // Resets the progress object first: Porcentaje and Contador go back to 0 and Maximo
            // becomes the item count, so the caller can track 0..Count.
            TelmedorLog.Trace();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            int _Ok = 0;

            for (int _x = 0; _x < _v.Count; _x++)
            {
                // Cancellation is checked before the counter moves, so Contador shows how many
                // items were reached. For example, cancelling during the third of five items
                // leaves it at 3.
                if (_p.EsCancelar) { break; }
                _p.Contador++;
                string _Msg = String.Format(Mensajeria.Get(Librerias.SgmLineasBLLBorradoMasivoPorId_PLN002), _v[_x].Codigo, _v[_x].Nombre);

                // Entries with an empty code, such as the blank default zone, are reported as
                // errors and are never sent to the DAL.
                if (_v[_x].Codigo == "")
                {
                    _p.ErrorAdd(Mensajeria.Get(Librerias.ZonasBLLBorradoMasivoPorId_ERR001));
                    continue;
                }
                // A failed deletion adds the item's message and the DAL's own message as an error
                // and moves on to the next item, so one failure does not stop the batch.
                ResultVO _r = ((ZonasDAL)_dal).BorrarPorId(_v[_x].Id);
                if (!_r.Ok)
                {
                    _p.ErrorAdd(_Msg + Mensajeria.Get(Librerias.ZonasBLLBorradoMasivoPorId_ERR001) + _r.Message);
                    continue;
                }
                _Ok++;
                _p.InfoAdd(_Msg + Mensajeria.Get(Librerias.ZonasBLLBorradoMasivoPorId_ERR002));
            }
            // The closing summary counts only successful deletions, and Final is called even after
            // a cancellation.
            _p.InfoAdd(Mensajeria.Get(Librerias.ZonasBLLBorradoMasivoPorId_ERR003) + _Ok.ToString());
            _p.Final();
        }
        /// <summary>
        /// Lista de codigos
        /// </summary>
        /// <returns>Lista de Codigos</returns>
        public ResultVO<string[]> ListadoCodigos()
        {
            // Uses the inherited Listado and copies each zone's Codigo, in the order returned,
            // into an array of the same length; if the listing fails, only its message is passed
            // on.
            TelmedorLog.Trace();
            ResultVO<string[]> _r = new ResultVO<string[]>();
            _r.Ok = true;
            ResultVO<BindingList<ZonaVO>> _rs = Listado();
            if (!_rs.Ok) { _r.Ok = false; _r.Message = _rs.Message; return _r; }
            string[] _c = new string[_rs.Value.Count];
            for (int _x = 0; _x < _rs.Value.Count; _x++) { _c[_x] = _rs.Value[_x].Codigo; }
            _r.Value = _c;
            return _r;
        }
        /// <summary>
        /// Lista de codigos Activos
        /// </summary>
        /// <returns>Lista de Codigos</returns>
        public ResultVO<string[]> ListadoCodigosActivos()
        {
            // Same as ListadoCodigos, but built from ListadoActivos, so only active zones are
            // included.
            TelmedorLog.Trace();
            ResultVO<string[]> _r = new ResultVO<string[]>();
            _r.Ok = true;
            ResultVO<BindingList<ZonaVO>> _rs = ListadoActivos();
            if (!_rs.Ok) { _r.Ok = false; _r.Message = _rs.Message; return _r; }
            string[] _c = new string[_rs.Value.Count];
            for (int _x = 0; _x < _rs.Value.Count; _x++) { _c[_x] = _rs.Value[_x].Codigo; }
            _r.Value = _c;
            return _r;
        }
        /// <summary>
        /// Lista de codigos ASCII
        /// </summary>
        /// <returns>Lista de Codigos ASCII</returns>
        public ResultVO<string> Codigos()
        {
            // Joins all zone codes with commas and leaves a trailing comma: codes "1" and "2" give
            // "1,2,". An empty listing gives an empty string.
            TelmedorLog.Trace();
            ResultVO<string> _r = new ResultVO<string>();
            _r.Ok = true;
            ResultVO<BindingList<ZonaVO>> _rs = Listado();
            if (!_rs.Ok) { _r.Ok = false; _r.Message = _rs.Message; return _r; }
            string _c = string.Empty;
            for (int _x = 0; _x < _rs.Value.Count; _x++) { _c += _rs.Value[_x].Codigo + ","; }
            _r.Value = _c;
            return _r;
        }
        /// <summary>
        /// Lista de codigos ASCII Activos
        /// </summary>
        /// <returns>Lista de Codigos</returns>
        public ResultVO<string> CodigosActivos()
        {
            // Same comma-joined format as Codigos, built from ListadoActivos.
            TelmedorLog.Trace();
            ResultVO<string> _r = new ResultVO<string>();
            _r.Ok = true;
            ResultVO<BindingList<ZonaVO>> _rs = ListadoActivos();
            if (!_rs.Ok) { _r.Ok = false; _r.Message = _rs.Message; return _r; }
            string _c = string.Empty;
            for (int _x = 0; _x < _rs.Value.Count; _x++) { _c += _rs.Value[_x].Codigo + ","; }
            _r.Value = _c;
            return _r;
        }
    }
}
