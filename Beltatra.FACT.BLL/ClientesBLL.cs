/*
 * Business layer for clients. It forwards most queries to ClientesDAL and assembles clients
 * together with their tarifas, tarifa lines, weight-price rows and article-zone discounts. It also
 * resolves the active address and display name, runs bulk field changes reported through a
 * ProgresoVO, and audits bank accounts against the Spanish IBAN form. Failures from lower layers
 * come back as ResultVO objects whose Ok and Message are copied into the caller's result. Bulk
 * methods share one pattern: they set Contador and Maximo on the ProgresoVO, check EsCancelar
 * before each item and log each outcome with InfoAdd, ErrorAdd or AlertaAdd.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using SkiaSharp;

namespace Beltatra.FACT.BLL
{
	/// <summary>
	/// Extends BaseBLL for ClienteVO. Methods used here without a body in this class (BuscarPorId,
	/// Grabar, Borrar, Listado, ActualizarActivo) come from the base class and run against the same
	/// _dal.
	/// </summary>
	public class ClientesBLL : BaseBLL<ClienteVO>
    {
		/// <summary>
		/// Line break used to build the multi-line IBAN report and the header that
		/// AgregarNotasCliente puts before each note.
		/// </summary>
		private static string nl = System.Environment.NewLine;

        public ClientesBLL() : base() { }

        /// <summary>
        /// Hands a new ClientesDAL to BaseInit. Every ((ClientesDAL)_dal) cast below expects _dal
        /// to hold that type, so this must run before any of those methods.
        /// </summary>
        public override ResultVO Init()
        {
            return base.BaseInit(new ClientesDAL());
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((ClientesDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoRazonSocialNombreFenlarexlPorActivo(bool _Activos)
        {
            return ((ClientesDAL)_dal).ListadoRazonSocialNombreFenlarexlPorActivo(_Activos);
        }
        public ResultVO<BindingList<CliVO>> ListadoCLIPorActivo(bool? _Activos)
        {
            return ((ClientesDAL)_dal).ListadoCLIPorActivo(_Activos);
        }

        /// <summary>
        /// Returns only code and display name. The choice between commercial name and razón social
        /// is made in ConvertirACodDescVO.
        /// </summary>
        public ResultVO<CodDescVO> BuscarPorCodigo2(string _Codigo)
        {
            // Uses the DAL overload without a transaction and skips the name copying that
            // BuscarPorCodigo does on the two addresses.
            var res = ((ClientesDAL)_dal).BuscarPorCodigo(_Codigo);
            return ConvertirACodDescVO(res);
        }

        /// <summary>
        /// The description is the commercial name only when DatosUtilizar is Fenlarexl. Fiscal,
        /// Departamento and any other value use the razón social. A failed lookup is passed on as a
        /// failed result.
        /// </summary>
        private ResultVO<CodDescVO> ConvertirACodDescVO(ResultVO<ClienteVO> _Resu)
        {
            if (!_Resu.Ok)
            {
                return new ResultVO<CodDescVO>(_Resu);
            }
            var d = new CodDescVO();
            d.Codigo = _Resu.Value.Codigo;
            if (_Resu.Value.DatosUtilizar == DatosUtilizarEn.Fenlarexl)
            {
                d.Descripcion = _Resu.Value.NombreFenlarexl;
            }
            else
            {
                d.Descripcion = _Resu.Value.RazonSocial;
            }
            // The count of one is fixed for the new result, and Procesados is then copied from the
            // DAL lookup so callers still see how many rows it found.
            return new ResultVO<CodDescVO>(d, true, "", 1) { Procesados = _Resu.Procesados };
        }

        public ResultVO<ClienteVO> BuscarPorUsuarioIris(string _Usuario)
        {
            return ((ClientesDAL)_dal).BuscarPorUsuarioIris(_Usuario);
        }



        /// <summary>
        /// Loads one client by code, optionally inside a transaction. DireccionActiva(string, ...)
        /// relies on this overload, so addresses it returns carry the names set here.
        /// </summary>
        public ResultVO<ClienteVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx = null)
        {
            var res = ((ClientesDAL)_dal).BuscarPorCodigo(_tx, _Codigo);

            // A failed lookup is written to the console and the DAL result is returned as is, with
            // no names copied.
            if (!res.Ok) { Console.WriteLine("Error en ClientesBLL.BuscarPorCodigo(): " + res.Message); return res; }
            // Each address takes the name that goes with it: the fiscal address gets the razón
            // social and the Fenlarexl address gets the commercial name.
            res.Value.Direccion.Nombre = res.Value.RazonSocial;
            res.Value.DireccionFenlarexl.Nombre = res.Value.NombreFenlarexl;
            return res;
        }

        /// <summary>
        /// Builds a client ready for pricing in four lookups: the client, its main tarifa, its
        /// optional portes-debidos tarifa and its article-zone discounts. Each tarifa is loaded in
        /// full through TarifasBLL.BuscarPorCodigoCompleta.
        /// </summary>
        public ResultVO<ClienteVO> BuscarPorCodigoCompleto(string _ClienteCodigo)
        {
            var cres = ((ClientesDAL)_dal).BuscarPorCodigo(_ClienteCodigo);
            if (!cres.Ok) return cres;

            TarifasBLL tbll = new TarifasBLL();
            DescuentoArticuloZonasBLL daazbll = new DescuentoArticuloZonasBLL();

            var tres = tbll.BuscarPorCodigoCompleta(cres.Value.TarifaCodigo);
            // When a tarifa lookup fails, the client result is still returned with the client in
            // Value, but Ok is set to false and the message comes from the tarifa lookup. The
            // discount step below fails the same way.
            if (!tres.Ok)
            {
                cres.Message = tres.Message;
                cres.Ok = false;
                return cres;
            }
            cres.Value.Tarifa = tres.Value;

            // The portes-debidos tarifa is optional. A blank code leaves TarifaPortesDebidos as
            // the DAL left it, and no error is raised.
            if (!string.IsNullOrWhiteSpace(cres.Value.TarifaPortesDebidoCodigo))
            {
                var tres2 = tbll.BuscarPorCodigoCompleta(cres.Value.TarifaPortesDebidoCodigo);
                if (!tres2.Ok)
                {
                    cres.Message = tres2.Message;
                    cres.Ok = false;
                    return cres;
                }
                cres.Value.TarifaPortesDebidos = tres2.Value;
            }


            // Discounts are looked up by the code the caller passed, not by the loaded client's
            // code.
            var dares = daazbll.ListadoDescuentoPorClienteCodigo(_ClienteCodigo);
            if (!dares.Ok)
            {
                cres.Message = dares.Message;
                cres.Ok = false;
                return cres;
            }
            else
            {
                cres.Value.DescuentosArticulosZonas = dares.Value;
            }

            return cres;
        }

        /// <summary>
        /// Visible only inside this assembly. It forwards the Fenlarexl code and the transaction to
        /// the DAL unchanged.
        /// </summary>
        internal ResultVO<BindingList<ClienteVO>> ListadoPorFenlarexl(string _CodFenlarexl, TransaccionVO _tx)
        {
            return ((ClientesDAL)_dal).ListadoPorFenlarexl(_CodFenlarexl, _tx);
        }

        /// <summary>
        /// Unlike BuscarPorCodigoCompleto, this loads only the portes-debidos tarifa and no
        /// discounts.
        /// </summary>
        public ResultVO<ClienteVO> BuscarPortesDebidosPorClienteCodigo(string _ClienteCodigo)
        {
            ResultVO<ClienteVO> cres = ((ClientesDAL)_dal).BuscarPorCodigo(_ClienteCodigo);
            if (!cres.Ok) return cres;
            TarifasBLL tbll = new TarifasBLL();
            var tres = tbll.BuscarPorCodigoCompleta(cres.Value.TarifaPortesDebidoCodigo);
            if (!tres.Ok)
            {
                cres.Message = tres.Message;
                cres.Ok = false;
                return cres;
            }
            // The portes-debidos tarifa is stored in the Tarifa property, not in
            // TarifaPortesDebidos, so callers read it from Tarifa.
            cres.Value.Tarifa = tres.Value;
            return cres;
        }

        /// <summary>
        /// Batch version of BuscarPorCodigoCompleto. It fetches all rows in bulk, with one query
        /// per kind, and joins them in memory instead of running one lookup per client. Progress
        /// first counts the load steps, then is reset to count tarifa lines during the joining.
        /// </summary>
        public ResultVO<BindingList<ClienteVO>> ListadoConTarifa(string[] _clientesCodigos, ProgresoVO _Ps)
        {
            ResultVO<BindingList<ClienteVO>> cRes = new ResultVO<BindingList<ClienteVO>>();
            cRes.Value = new BindingList<ClienteVO>();
            cRes.Ok = false;

            //Borramos posibles clientes duplicados.
            string[] _clisC = _clientesCodigos.Distinct().ToArray();

            // The codes have already been deduplicated by Distinct, so later lookups and the count
            // in the message use distinct codes. For example, codes C1, C1, C2 give two codes.
            if (_clisC == null || _clisC.Length < 1)
            {
                cRes.Ok = false;
                cRes.Message = string.Format("No hay Clientes indicados.");
                return cRes;
            }

            ClientesBLL cbll = new ClientesBLL();
            TarifasBLL tbll = new TarifasBLL();
            TarifaLineasBLL tlbll = new TarifaLineasBLL();
            PesoPreciosBLL pbll = new PesoPreciosBLL();
            DescuentoArticuloZonasBLL azbll = new DescuentoArticuloZonasBLL();

            // Phase one: Maximo is 5 and Contador goes up once after each successful bulk load.
            _Ps.Contador = 0;
            _Ps.Maximo = 5;

            var resCli = cbll.ListadoPorClienteCodigos(_clisC);
            if (!resCli.Ok)
            {
                cRes.Ok = false;
                cRes.Message = "Error en el listado de clientes" + resCli.Message;
                return cRes;
            }
            else
            {
                _Ps.Contador++;
            }

            // cRes.Value and resCli.Value now point to the same list, so the discounts later set
            // through resCli.Value[i] also show up in the returned clients.
            cRes.Value = resCli.Value;

            // The message depends on how many distinct codes were asked for: one code is named,
            // and several are only counted.
            if (cRes.Value.Count <= 0)
            {
                cRes.Ok = false;
                if (_clisC.Length == 1)
                {
                    cRes.Message = string.Format("No hay Clientes con codigo: {0}.", _clisC[0]);
                }
                if (_clisC.Length > 1)
                {
                    cRes.Message = string.Format("No hay Clientes con los {0} códigos indicados.", _clisC.Length);
                }
                return cRes;
            }

            //SACAMOS LOS Tarifacodigos y PortesDebidos
            IEnumerable<string> tarifaCod = resCli.Value.Select(x => x.TarifaCodigo);
            // Main and portes-debidos codes go into one list. It can hold repeats and blank codes,
            // so clients C1 and C2 that both use T1 with no portes-debidos tarifa give T1, T1 plus
            // two blank entries. The list is passed to every tarifa-based query as is.
            IEnumerable<string> tarifaPDB = resCli.Value.Select(x => x.TarifaPortesDebidoCodigo);
            string[] _tarifasC = tarifaCod.ToArray();
            string[] _tarifasPDB = tarifaPDB.ToArray();
            List<string> _tars = new List<string>();

            for (int t = 0; t < _tarifasC.Length; t++)
            {
                _tars.Add(_tarifasC[t]);
            }
            for (int p = 0; p < _tarifasPDB.Length; p++)
            {
                _tars.Add(_tarifasPDB[p]);
            }

            var resTs = tbll.ListadoPorTarifaCodigos(_tars.ToArray());
            if (!resTs.Ok)
            {
                cRes.Ok = false;
                cRes.Message = "Error en el listado de tarifas" + resTs.Message;
                return cRes;
            }
            else
            {
                _Ps.Contador++;
            }

            //Montamos los TarifaLineas
            var resTls = tlbll.ListadoPorTarifaCodigos(_tars.ToArray());
            // Lines are requested for the same combined code list, so lines of portes-debidos
            // tarifas are loaded as well.
            if (!resTls.Ok)
            {
                cRes.Ok = false;
                cRes.Message = "Error en el listado tarifaLineas" + resTls.Message;
                return cRes;
            }
            else
            {
                _Ps.Contador++;
            }

            //Montamos los PesoPrecios
            var resPPs = pbll.ListadoPorTarifaCodigos(null, _tars.ToArray());
            // Weight-price rows for the same tarifas are later matched to lines by a five-field
            // key.
            if (!resPPs.Ok)
            {
                cRes.Ok = false;
                cRes.Message = "Error en el listado de peso->precio " + resPPs.Message;
                return cRes;
            }
            else
            {
                _Ps.Contador++;
            }

            //Montamos los DtosArticulosZonas
            var resDAZs = azbll.ListadoDescuentosPorClientesCodigos(_clisC);
            // A failure here returns without advancing Contador, unlike the three steps above.
            if (!resDAZs.Ok)
            {
                cRes.Ok = false;
                cRes.Message = "Error en el listado de Descuentos" + resDAZs.Message;
                return cRes;
            }

            //Asignamos los PesoPrecios a las TarifaLineas
            _Ps.Contador = 0;
            // Phase two: progress now counts tarifa lines, one step per line.
            _Ps.Maximo = resTls.Value.Count;
            for (int i = 0; i < resTls.Value.Count; i++)
            {
                _Ps.Contador++;
                // A weight-price row belongs to a line only when tarifa, article, origin zone,
                // destination zone and transit all match. The scan runs over all rows for each
                // line, so the cost grows with lines times rows.
                var pesosPrecios = new BindingList<PesoPrecioVO>(resPPs.Value.Where(x => (x.TarifaCodigo == resTls.Value[i].TarifaCodigo) &&
                                                                                     (x.ArticuloCodigo == resTls.Value[i].ArticuloCodigo) &&
                                                                                     (x.ZonaOrigenCodigo == resTls.Value[i].ZonaOrigenCodigo) &&
                                                                                     (x.ZonaDestinoCodigo == resTls.Value[i].ZonaDestinoCodigo) &&
                                                                                     (x.Transito == resTls.Value[i].Transito)).ToList());
                if (pesosPrecios != null)
                {
                    resTls.Value[i].Pesos = pesosPrecios;
                }
            }

            //como ya tenemos para cada tarifa su billete (TarifaLinea), asignamos estas TarifaLineas en su lugar correspondiente.
            for (int i = 0; i < resTs.Value.Count; i++)
            {
                // Each tarifa gets the lines whose TarifaCodigo matches its code. A tarifa with no
                // lines gets an empty list.
                var tlineas = new BindingList<TarifaLineaVO>(resTls.Value.Where(x => x.TarifaCodigo == resTs.Value[i].Codigo).ToList());
                if (tlineas != null)
                {
                    resTs.Value[i].Lineas = tlineas;
                }
            }

            //Asignamos las tarifas
            for (int i = 0; i < resCli.Value.Count; i++)
            {
                // Clients with a blank tarifa code keep whatever Tarifa the DAL gave them.
                // SingleOrDefault throws if two loaded tarifas share the same code, and a code
                // with no loaded tarifa leaves Tarifa untouched.
                if (!string.IsNullOrWhiteSpace(resCli.Value[i].TarifaCodigo))
                {
                    var t = resTs.Value.SingleOrDefault(x => x.Codigo == resCli.Value[i].TarifaCodigo);
                    if (t != null)
                    {
                        cRes.Value[i].Tarifa = t;
                    }
                }
            }

            //Ahora asignamos las tarifas de los portes debidos
            for (int i = 0; i < resCli.Value.Count; i++)
            {
                // Same matching as the main tarifa, but for the portes-debidos code. The same
                // tarifa object can be attached to several clients.
                if (!string.IsNullOrWhiteSpace(resCli.Value[i].TarifaPortesDebidoCodigo))
                {
                    var tpdb = resTs.Value.SingleOrDefault(x => x.Codigo == resCli.Value[i].TarifaPortesDebidoCodigo);
                    if (tpdb != null)
                    {
                        cRes.Value[i].TarifaPortesDebidos = tpdb;
                    }
                }
            }

            //Por último filtramos los DAZs para solo asignar los correspondientes.
            for (int i = 0; i < resCli.Value.Count; i++)
            {
                // Every client gets a list, possibly empty, of the discounts whose ClienteCodigo
                // equals its code.
                var daz = new BindingList<DescuentoArticuloZonaVO>(resDAZs.Value.Where(x => x.ClienteCodigo == resCli.Value[i].Codigo).ToList());
                if (daz != null)
                {
                    resCli.Value[i].DescuentosArticulosZonas = daz;
                }
            }

            cRes.Ok = true;
            return cRes;
        }

        /// <summary>
        /// Loads every client, tarifa, tarifa line and weight-price row with no filter and joins
        /// them like the code-list overload. It does not attach portes-debidos tarifas or discounts
        /// and reports no progress.
        /// </summary>
        public ResultVO<BindingList<ClienteVO>> ListadoConTarifa()
        {
            ResultVO<BindingList<ClienteVO>> cRes = new ResultVO<BindingList<ClienteVO>>();
            cRes.Value = new BindingList<ClienteVO>();
            cRes.Ok = false;

            ClientesBLL cbll = new ClientesBLL();
            TarifasBLL tbll = new TarifasBLL();
            TarifaLineasBLL tlbll = new TarifaLineasBLL();
            PesoPreciosBLL pbll = new PesoPreciosBLL();

            //Montamos los clientes
            var resCli = cbll.Listado();
            if (!resCli.Ok)
            {
                cRes.Ok = false;
                cRes.Message = "Error en el listado de clientes" + resCli.Message;
                return cRes;
            }
            else
            {
                // cRes.Value is the loaded client list itself, so the tarifas assigned below
                // change those same objects.
                cRes.Value = resCli.Value;
            }

            //Montamos las Tarifas
            var resTs = tbll.Listado();
            if (!resTs.Ok)
            {
                cRes.Ok = false;
                cRes.Message = "Error en el listado de tarifas" + resTs.Message;
                return cRes;
            }

            //Montamos los TarifaLineas
            var resTls = tlbll.Listado();
            if (!resTls.Ok)
            {
                cRes.Ok = false;
                cRes.Message = "Error en el listado tarifaLineas" + resTls.Message;
                return cRes;
            }

            //Montamos los PesoPrecios
            var resPPs = pbll.Listado();
            if (!resPPs.Ok)
            {
                cRes.Ok = false;
                cRes.Message = "Error en el listado de peso->precio " + resPPs.Message;
                return cRes;
            }

            //Asignamos los PesoPrecios a las TarifaLineas
            for (int i = 0; i < resTls.Value.Count; i++)
            {
                // Same five-field match as the code-list overload, here run over all lines and all
                // rows.
                var pesosPrecios = new BindingList<PesoPrecioVO>(resPPs.Value.Where(x => (x.TarifaCodigo == resTls.Value[i].TarifaCodigo) &&
                                                                                     (x.ArticuloCodigo == resTls.Value[i].ArticuloCodigo) &&
                                                                                     (x.ZonaOrigenCodigo == resTls.Value[i].ZonaOrigenCodigo) &&
                                                                                     (x.ZonaDestinoCodigo == resTls.Value[i].ZonaDestinoCodigo) &&
                                                                                     (x.Transito == resTls.Value[i].Transito)).ToList());
                if (pesosPrecios != null)
                {
                    resTls.Value[i].Pesos = pesosPrecios;
                }
            }

            //como ya tenemos para cada tarifa su billete (TarifaLinea), asignamos estas TarifaLineas en su lugar correspondiente.
            for (int i = 0; i < resTs.Value.Count; i++)
            {
                var tlineas = new BindingList<TarifaLineaVO>(resTls.Value.Where(x => x.TarifaCodigo == resTs.Value[i].Codigo).ToList());
                if (tlineas != null)
                {
                    resTs.Value[i].Lineas = tlineas;
                }
            }

            //Asignamos las tarifas
            for (int i = 0; i < resCli.Value.Count; i++)
            {
                // Only the main tarifa is attached. As above, SingleOrDefault throws if two
                // tarifas share the client's code.
                if (!string.IsNullOrWhiteSpace(cRes.Value[i].TarifaCodigo))
                {
                    var t = resTs.Value.SingleOrDefault(x => x.Codigo == cRes.Value[i].TarifaCodigo);
                    if (t != null)
                    {
                        cRes.Value[i].Tarifa = t;
                    }
                }
            }

            cRes.Ok = true;
            return cRes;
        }

        public ResultVO<BindingList<ClienteVO>> ListadoSoloDatosTarifa(TransaccionVO _tx = null)
        {
            return ((ClientesDAL)_dal).ListadoSoloDatosTarifa(_tx);
        }

        public ResultVO<BindingList<ClienteVO>> ListadoPorClienteCodigos(string[] _Codigos)
        {
            return ((ClientesDAL)_dal).ListadoPorClienteCodigos(_Codigos);
        }

        public ResultVO<ClienteVO> Existe(string _Codigo, long _Id)
        {
            return ((ClientesDAL)_dal).Existe(_Codigo, _Id);
        }

        public ResultVO<BindingList<ClienteVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            return ((ClientesDAL)_dal).ListadoDesdeHastaPorCodigo(_CodigoI, _CodigoO);
        }

        public ResultVO<BindingList<ClienteVO>> ListadoPorCodigos(string[] _Codigo)
        {
            return ((ClientesDAL)_dal).ListadoPorCodigos(_Codigo);
        }

        public ResultVO<BindingList<ClienteVO>> ListadoDesdeHastaPorAlta(DateTime _AltaI, DateTime _AltaO)
        {
            return ((ClientesDAL)_dal).ListadoDesdeHastaPorAlta(_AltaI, _AltaO);
        }

        /// <summary>
        /// Template for the per-field bulk changes below. Each client is reloaded by Id, the single
        /// field is set on the fresh copy, and it is saved through Grabar, so the blank-code check
        /// applies. The saved clients are returned, and the caller's list is updated only for the
        /// ones that saved.
        /// </summary>
        public BindingList<ClienteVO> SociedadCambiar(BindingList<ClienteVO> _Ids, string _SociedadCodigo, ProgresoVO _p)
        {
            var cres = new BindingList<ClienteVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Ids.Count;

            for (int i = 0; i < _Ids.Count; i++)
            {
                if (_p.EsCancelar) { break; }

                _p.Contador++;
                var gres = BuscarPorId(_Ids[i].Id);
                // A client whose reload fails is skipped with no progress message, so it appears
                // in neither the errors nor the returned list.
                if (!gres.Ok) { continue; }

                gres.Value.SociedadCodigo = _SociedadCodigo;
                var gres2 = Grabar(gres.Value);
                if (!gres2.Ok)
                {
                    _p.ErrorAdd(gres2.Message);
                }
                else
                {
                    cres.Add(gres2.Value);

                    // The caller's item is changed only after a successful save, so a bound list
                    // shows the new value only where it reached the database.
                    _Ids[i].SociedadCodigo = _SociedadCodigo;
                    _p.InfoAdd("El cliente con código: " + _Ids[i].Codigo + " tiene sociedad: " + _Ids[i].SociedadCodigo);
                }
            }
            // EsCancelar is left true after every run, cancelled or not. A ProgresoVO reused for
            // another of these methods stops before the first client unless EsCancelar is reset.
            _p.EsCancelar = true;
            return cres;
        }

        /// <summary>
        /// Same reload, set and save loop as SociedadCambiar, applied to TarifaCodigo.
        /// </summary>
        public BindingList<ClienteVO> TarifaCambiar(BindingList<ClienteVO> _Ids, string _TarifaCodigo, ProgresoVO _p)
        {
            var cres = new BindingList<ClienteVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Ids.Count;

            for (int i = 0; i < _Ids.Count; i++)
            {
                if (_p.EsCancelar) { break; }

                _p.Contador++;
                var gres = BuscarPorId(_Ids[i].Id);
                if (!gres.Ok) { continue; }

                gres.Value.TarifaCodigo = _TarifaCodigo;
                var gres2 = Grabar(gres.Value);
                if (!gres2.Ok)
                {
                    _p.ErrorAdd(gres2.Message);
                }
                else
                {
                    cres.Add(gres2.Value);

                    _Ids[i].TarifaCodigo = _TarifaCodigo;
                    _p.InfoAdd("El cliente con código: " + _Ids[i].Codigo + " tiene tarifa: " + _Ids[i].TarifaCodigo);
                }
            }
            _p.EsCancelar = true;
            return cres;
        }

        /// <summary>
        /// Same loop, applied to TarifaPortesDebidoCodigo.
        /// </summary>
        public BindingList<ClienteVO> TarifaPDBCambiar(BindingList<ClienteVO> _Ids, string _TarifaCodigo, ProgresoVO _p)
        {
            var cres = new BindingList<ClienteVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Ids.Count;

            for (int i = 0; i < _Ids.Count; i++)
            {
                if (_p.EsCancelar) { break; }

                _p.Contador++;
                var gres = BuscarPorId(_Ids[i].Id);
                if (!gres.Ok) { continue; }

                gres.Value.TarifaPortesDebidoCodigo = _TarifaCodigo;
                var gres2 = Grabar(gres.Value);
                if (!gres2.Ok)
                {
                    _p.ErrorAdd(gres2.Message);
                }
                else
                {
                    cres.Add(gres2.Value);

                    _Ids[i].TarifaPortesDebidoCodigo = _TarifaCodigo;
                    _p.InfoAdd("El cliente con código: " + _Ids[i].Codigo + " tiene tarifa portes debidos: " + _Ids[i].TarifaPortesDebidoCodigo);
                }
            }
            _p.EsCancelar = true;
            return cres;
        }

        /// <summary>
        /// Same loop, applied to TarifaUrbanoCodigo.
        /// </summary>
        public BindingList<ClienteVO> TarifaUrbanosCambiar(BindingList<ClienteVO> _Ids, string _TarifaCodigo, ProgresoVO _p)
        {
            var cres = new BindingList<ClienteVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Ids.Count;

            for (int i = 0; i < _Ids.Count; i++)
            {
                if (_p.EsCancelar) { break; }

                _p.Contador++;
                var gres = BuscarPorId(_Ids[i].Id);
                if (!gres.Ok) { continue; }

                gres.Value.TarifaUrbanoCodigo = _TarifaCodigo;
                var gres2 = Grabar(gres.Value);
                if (!gres2.Ok)
                {
                    _p.ErrorAdd(gres2.Message);
                }
                else
                {
                    cres.Add(gres2.Value);

                    _Ids[i].TarifaUrbanoCodigo = _TarifaCodigo;
                    _p.InfoAdd("El cliente con código: " + _Ids[i].Codigo + " tiene tarifa urbano: " + _Ids[i].TarifaUrbanoCodigo);
                }
            }
            _p.EsCancelar = true;
            return cres;
        }

        /// <summary>
        /// Same loop, applied to the client's default article code.
        /// </summary>
        public BindingList<ClienteVO> ArticuloPredCambiar(BindingList<ClienteVO> _Ids, string _ArticuloCodigo, ProgresoVO _p)
        {
            var cres = new BindingList<ClienteVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Ids.Count;

            for (int i = 0; i < _Ids.Count; i++)
            {
                if (_p.EsCancelar) { break; }

                _p.Contador++;
                var gres = BuscarPorId(_Ids[i].Id);
                if (!gres.Ok) { continue; }

                gres.Value.ArticuloCodigo = _ArticuloCodigo;
                var gres2 = Grabar(gres.Value);
                if (!gres2.Ok)
                {
                    _p.ErrorAdd(gres2.Message);
                }
                else
                {
                    cres.Add(gres2.Value);

                    _Ids[i].ArticuloCodigo = _ArticuloCodigo;
                    _p.InfoAdd("El cliente con código: " + _Ids[i].Codigo + " tiene artículo predeterminado: " + _Ids[i].ArticuloCodigo);
                }
            }
            _p.EsCancelar = true;
            return cres;
        }

        /// <summary>
        /// Loads the client by code first, which also fills the address names.
        /// </summary>
        public ResultVO<DireccionVO> DireccionActiva(string _CodigoCliente, string _CodigoDepartamento = null, TransaccionVO _tx = null)
        {
            var c = BuscarPorCodigo(_CodigoCliente, _tx);
            if (!c.Ok) return new ResultVO<DireccionVO>(c);
            // An Id of 0 means no client was found. The result is Ok with count 0 and no address,
            // so callers must check the count or value rather than only Ok.
            if (c.Value.Id == 0) return new ResultVO<DireccionVO>(true, "", 0);
            return DireccionActiva(c.Value, _CodigoDepartamento, _tx);
        }

        /// <summary>
        /// Works on a client that is already loaded, so no client lookup is made. Only the
        /// Departamento case goes back to the database.
        /// </summary>
        public ResultVO<DireccionVO> DireccionActiva(ClienteVO _Cliente, string _CodigoDepartamento = null, TransaccionVO _tx = null)
        {
            // The address follows DatosUtilizar. Fiscal and Fenlarexl return the client's own
            // address, and Departamento falls through to the department lookup below.
            if (_Cliente.DatosUtilizar == DatosUtilizarEn.Fiscal)
            {
                // The address object held by the client is put into the result, with no new
                // address built.
                return new ResultVO<DireccionVO>(_Cliente.Direccion, true, "", 1);
            }
            else if (_Cliente.DatosUtilizar == DatosUtilizarEn.Fenlarexl)
            {
                return new ResultVO<DireccionVO>(_Cliente.DireccionFenlarexl, true, "", 1);
            }
            else if (_Cliente.DatosUtilizar == DatosUtilizarEn.Departamento)
            {
                // A department client needs a department code. A non-null code falls out of the if
                // chain into the lookup below.
                if (_CodigoDepartamento == null) return new ResultVO<DireccionVO>(false, "No existe código de departamendo para dirección activa del cliente", 0);
            }
            else
            {
                // Any DatosUtilizar value other than the three handled ones is rejected with an
                // error.
                return new ResultVO<DireccionVO>(false, "El CLIENTE tiene indicado el tipo de datos a utilizar desconocido.", 0);
            }

            DepartamentosBLL dbll = new DepartamentosBLL();
            // Looks up the department by client code and department code among active departments
            // only.
            var dres = dbll.BuscarActivosPorClienteCodigoyDptoCodigo(_Cliente.Codigo, _CodigoDepartamento);
            if (!dres.Ok)
            {
                return new ResultVO<DireccionVO>(false, dres.Message, 0);
            }
            // An Id of 0 from the department lookup covers both an inactive department and a
            // missing one, and the message says so.
            if (dres.Value.Id == 0)
            {
                return new ResultVO<DireccionVO>(false, "El DEPARTAMENTO: " + _CodigoDepartamento + " no esta activo o no existe del CLIENTE: " + _Cliente.Codigo, 0);
            }
            return new ResultVO<DireccionVO>(dres.Value.Direccion, true, "", 1);
        }

        /// <summary>
        /// Same reload, set and save loop as SociedadCambiar, applied to the integer status code.
        /// </summary>
        public BindingList<ClienteVO> EstatusCambiar(BindingList<ClienteVO> _Ids, int _EstatusCodigo, ProgresoVO _p)
        {
            var cres = new BindingList<ClienteVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Ids.Count;


            for (int i = 0; i < _Ids.Count; i++)
            {
                if (_p.EsCancelar) { break; }

                _p.Contador++;
                var gres = BuscarPorId(_Ids[i].Id);
                if (!gres.Ok) { continue; }

                gres.Value.EstatusCodigo = _EstatusCodigo;
                var gres2 = Grabar(gres.Value);
                if (!gres2.Ok)
                {
                    _p.ErrorAdd(gres2.Message);
                }
                else
                {
                    cres.Add(gres2.Value);

                    _Ids[i].EstatusCodigo = _EstatusCodigo;
                    _p.InfoAdd("El cliente con código: " + _Ids[i].Codigo + " ha cambiado a estatus: " + _Ids[i].EstatusCodigo);
                }
            }
            _p.EsCancelar = true;
            return cres;
        }

        /// <summary>
        /// Same loop, applied to the payment method code.
        /// </summary>
        public BindingList<ClienteVO> FormaPagoCambiar(BindingList<ClienteVO> _Ids, string _FormaPagoCodigo, ProgresoVO _p)
        {
            var cres = new BindingList<ClienteVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Ids.Count;

            for (int i = 0; i < _Ids.Count; i++)
            {
                if (_p.EsCancelar) { break; }

                _p.Contador++;
                var gres = BuscarPorId(_Ids[i].Id);
                if (!gres.Ok) { continue; }

                gres.Value.FormaPagoCodigo = _FormaPagoCodigo;
                var gres2 = Grabar(gres.Value);
                if (!gres2.Ok)
                {
                    _p.ErrorAdd(gres2.Message);
                }
                else
                {
                    cres.Add(gres2.Value);

                    _Ids[i].FormaPagoCodigo = _FormaPagoCodigo;
                    _p.InfoAdd("El cliente con código: " + _Ids[i].Codigo + " ha cambiado la forma de pago a: " + _Ids[i].FormaPagoCodigo);
                }
            }
            _p.EsCancelar = true;
            return cres;
        }

        /// <summary>
        /// Sets the country on both the fiscal and the Fenlarexl address. Each province is rebuilt
        /// from its own postal code before saving.
        /// </summary>
        public BindingList<ClienteVO> PaisCambiar(BindingList<ClienteVO> _Ids, string _PaisCodigo, ProgresoVO _p)
        {
            var cres = new BindingList<ClienteVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Ids.Count;

            for (int i = 0; i < _Ids.Count; i++)
            {
                if (_p.EsCancelar) { break; }

                _p.Contador++;
                var gres = BuscarPorId(_Ids[i].Id);
                if (!gres.Ok) { continue; }

                gres.Value.Direccion.Pais = _PaisCodigo;
                gres.Value.DireccionFenlarexl.Pais = _PaisCodigo;
                // The province is the first two characters of the postal code, so 28001 gives 28.
                // Postal codes shorter than two characters clear the province.
                if (gres.Value.Direccion.CodigoPostal.Length > 1)
                    gres.Value.Direccion.Provincia = gres.Value.Direccion.CodigoPostal.Substring(0, 2);
                else gres.Value.Direccion.Provincia = string.Empty;
                if (gres.Value.DireccionFenlarexl.CodigoPostal.Length > 1)
                    gres.Value.DireccionFenlarexl.Provincia = gres.Value.DireccionFenlarexl.CodigoPostal.Substring(0, 2);
                else gres.Value.DireccionFenlarexl.Provincia = string.Empty;

                var gres2 = Grabar(gres.Value);
                if (!gres2.Ok)
                {
                    _p.ErrorAdd(gres2.Message);
                }
                else
                {
                    cres.Add(gres2.Value);
                    // Only the country is copied back to the caller's items. The province computed
                    // above stays on the saved copy.
                    _Ids[i].Direccion.Pais = _PaisCodigo;
                    _Ids[i].DireccionFenlarexl.Pais = _PaisCodigo;
                    _p.InfoAdd("El cliente con código: " + _Ids[i].Codigo + " ha cambiado la forma de pago a: " + _Ids[i].FormaPagoCodigo);
                }
            }
            _p.EsCancelar = true;
            return cres;
        }

        /// <summary>
        /// Rejects a client whose code is null, empty or whitespace before the base save runs. The
        /// rejected client is returned in Value. Every bulk method above saves through here.
        /// </summary>
        public override ResultVO<ClienteVO> Grabar(ClienteVO _d, TransaccionVO _tx = null)
        {
            var cRes = new ResultVO<ClienteVO>();
            if (string.IsNullOrWhiteSpace(_d.Codigo))
            {
                cRes.Value = _d;
                cRes.Ok = false;
                cRes.Message = "No se permite un cliente sin codigo.";
                return cRes;
            }
            return base.Grabar(_d, _tx);
        }

        public ResultVO<List<string>> ClientesCodigoDptosObligatorios(bool? _Activo = null)
        {
            return ((ClientesDAL)_dal).ClientesCodigoDptosObligatorios(_Activo);
        }

        public ResultVO<BindingList<ClienteVO>> ListadoWebManagerActivos(bool? _Activo = null)
        {
            return ((ClientesDAL)_dal).ListadoWebManagerActivos(_Activo);
        }

        public ResultVO<BindingList<CliWebManagerVO>> ListadoClientesWebManager()
        {
            return ((ClientesDAL)_dal).ListadoClientesWebManager();
        }

        /// <summary>
        /// Checks whether a set of client codes all belong to one sociedad. On success Value holds
        /// one of those clients, with its SociedadCodigo. Ok stays true when the codes span several
        /// sociedades or the sociedad is blank, so callers must inspect Value and Message.
        /// </summary>
        public ResultVO<Cli2VO> ClientesMismaSociedad(List<string> _ClientesCodigosListado)
        {
            var cres = new ResultVO<Cli2VO>();
            cres.Value = new Cli2VO();
            cres.Ok = true;

            try
            {
                List<Cli2VO> clientesFiltrados = new List<Cli2VO>();
                // Duplicates are removed and the codes sorted before matching. The sort does not
                // change which clients match.
                List<string> codigosClientes = _ClientesCodigosListado.Distinct().OrderBy(x => x).ToList();

                //listado de los clientes activos con su Codigo y Sociedad
                var res = ListadoClientesConSociedadReducido("", true);
                // The full list of active clients with their sociedad is fetched, and the given
                // codes are matched against it in memory.
                if (!res.Ok)
                {
                    cres.Ok = false;
                    cres.Message = res.Message;
                    return cres;
                }

                for (int i = 0; i < res.Value.Count; i++)
                {
                    if (CodigoExiste(res.Value[i].Codigo, codigosClientes))
                    {
                        clientesFiltrados.Add(res.Value[i]);
                        cres.Procesados++;
                    }
                }

                // Keeps the first matched client of each sociedad, so the number of groups is the
                // number of distinct sociedades.
                var clientesFilt2 = clientesFiltrados.GroupBy(a => a.SociedadCodigo).Select(g => g.First()).ToList();

                // More than one group lists each sociedad with a sample client. Codes C1, C2 in S1
                // and C3 in S2 add "Sociedad: S1 - cliente: C1" and then "Sociedad: S2 - cliente:
                // C3". With no matches there are zero groups, nothing is added and Value stays an
                // empty Cli2VO.
                if (clientesFilt2.Count != 1)
                {
                    for (int i = 0; i < clientesFilt2.Count; i++)
                    {
                        cres.Message = cres.Message + "Sociedad: " + clientesFilt2[i].SociedadCodigo + " - cliente: " + clientesFilt2[i].Codigo;
                    }
                }
                else
                {
                    // A single group whose sociedad is blank is reported as an invalid sociedad,
                    // not as a match.
                    if (string.IsNullOrWhiteSpace(clientesFilt2[0].SociedadCodigo))
                    {
                        cres.Message = "La sociedad no es correcta";
                    }
                    else
                    {
                        cres.Value = clientesFilt2[0];
                        cres.Message = "";
                    }
                }
                cres.Ok = true;
                return cres;
            }
            catch (Exception ex)
            {
                // An exception in the filtering or grouping is turned into a failed result with
                // the exception message.
                cres.Ok = false;
                cres.Message = "Error." + ex.Message;
                return cres;
            }
        }

        /// <summary>
        /// Linear search with ordinal, case-sensitive string equality. It runs once per active
        /// client.
        /// </summary>
        private bool CodigoExiste(string _Cod, List<string> _CodsList)
        {
            for (int i = 0; i < _CodsList.Count; i++)
            {
                if (_Cod == _CodsList[i]) return true;
            }
            return false;
        }

        public ResultVO<BindingList<Cli2VO>> ListadoClientesConSociedadReducido(string _SociedadCodigo = null, bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ((ClientesDAL)_dal).ListadoClientesConSociedadReducido(_SociedadCodigo, _Activo, _tx);
        }

        public ResultVO<Dictionary<string, Cli2VO>> DiccionarioClientes(string _SociedadCodigo = null, TransaccionVO _tx = null)
        {
            return ((ClientesDAL)_dal).DiccionarioCli2VO(_SociedadCodigo, _tx);
        }

        public ResultVO<Cli2VO> BuscarPorClienteCodigo(string _ClienteCodigo)
        {
            return ((ClientesDAL)_dal).BuscarPorClienteCodigo(_ClienteCodigo);
        }

        public ResultVO<SKImage> BuscarLogoPorClienteCodigo(string _ClienteCodigo, TransaccionVO _tx = null)
        {
            return ((ClientesDAL)_dal).BuscarLogoPorClienteCodigo(_ClienteCodigo, _tx);
        }

        public ResultVO GrabarLogo(string _ClienteCodigo, SKImage clienteLogo, TransaccionVO _tx) 
            => ((ClientesDAL)_dal).GrabarLogo(_ClienteCodigo, clienteLogo, _tx);
        
        public ResultVO BorrarLogo(string _ClienteCodigo, TransaccionVO _tx)
            => ((ClientesDAL)_dal).BorrarLogo(_ClienteCodigo, _tx);


        public virtual ResultVO ZonaFiscalActualizar(string _ClientCodigo, string _Zona)
        {
            return ((ClientesDAL)_dal).ZonaFiscalActualizar(_ClientCodigo, _Zona);
        }

        public ResultVO<Cli3VO> BuscarPorClienteCodigoYSeguro(string _ClienteCodigo)
        {
            return ((ClientesDAL)_dal).BuscarPorClienteCodigoYSeguro(_ClienteCodigo);
        }

        /// <summary>
        /// Deletes each client that has no albaranes. Clients with albaranes are skipped with an
        /// alert. A failed delete is logged as an error and the loop goes on.
        /// </summary>
        public void ClientesBorrar(BindingList<ClienteVO> _Clientes, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Clientes.Count;
            var _Mens = string.Empty;
            AlbaranesBLL abll = new AlbaranesBLL();

            for (int i = 0; i < _Clientes.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador++;

                _Mens = string.Format("Cliente: {0}:{1}", _Clientes[i].Codigo, _Clientes[i].RazonSocial);

                //Comprobaciones antes de borrar.
                //..1. Que el cliente no tenga docs asociados
                var resC = abll.AlbaranesContarPorClienteCodigo(_Clientes[i].Codigo);
                // A failed albarán count stops the whole run at once, so later clients are not
                // processed and Final is not called.
                if (!resC.Ok) { _p.ErrorAdd(resC.Message); return; }
                // Any albarán count above zero blocks the delete. The alert gives the number
                // found.
                if (resC.Value > 0)
                {
                    _p.AlertaAdd(_Mens + ": Existen " + resC.Value.ToString() + " albaranes de este cliente. (No se borrarán)");
                    continue;
                }

                var res3 = this.Borrar(_Clientes[i].Id);
                if (!res3.Ok)
                {
                    _p.ErrorAdd(res3.Message);
                }
                else
                {
                    _p.InfoAdd(_Mens + ": Borrado.");
                }

            }
            // After the loop the last client's message is logged once more, or an empty string if
            // the list was empty, and then the progress is closed with Final.
            _p.InfoAdd(_Mens);
            _p.Final();
        }

        /// <summary>
        /// Sets the active flag for each client by Id through the base ActualizarActivo, with no
        /// reload and no Grabar.
        /// </summary>
        public void ActivoCambiar(BindingList<ClienteVO> _Clientes, bool _Activo, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Clientes.Count;
            var _Mens = string.Empty;

            for (int i = 0; i < _Clientes.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador++;

                _Mens = string.Format("Cliente: {0}:{1}", _Clientes[i].Codigo, _Clientes[i].RazonSocial);

                ResultVO res = ActualizarActivo(_Activo, _Clientes[i].Id);
                if (!res.Ok)
                {
                    _p.ErrorAdd(res.Message);
                }
                else
                {
                    // The log word follows the requested state, not the client's previous one.
                    string mens_activacion = _Activo ? "activado" : "desactivado";
                    _p.InfoAdd(_Mens + ": " + mens_activacion + ".");
                }
            }
            _p.InfoAdd(_Mens);
            _p.Final();
        }

        /// <summary>
        /// Writes the fiscal zone for each client by code through ZonaFiscalActualizar, which is
        /// virtual and can be overridden.
        /// </summary>
        public void ZonaFiscalCambiar(BindingList<ClienteVO> _Clientes, string _Zona, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Clientes.Count;
            var _Mens = string.Empty;

            for (int i = 0; i < _Clientes.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador++;

                _Mens = string.Format("Cliente: {0}:{1}", _Clientes[i].Codigo, _Clientes[i].RazonSocial, _Zona);

                ResultVO res = ZonaFiscalActualizar(_Clientes[i].Codigo, _Zona);
                if (!res.Ok)
                {
                    _p.ErrorAdd(res.Message);
                }
                else
                {
                    _p.InfoAdd(_Mens + ": " + _Zona + ".");
                }
            }
            _p.InfoAdd(_Mens);
            _p.Final();
        }

        /// <summary>
        /// Copies the five invoice delivery settings of the _FactEnv template onto each client by
        /// code, with one DAL update per client.
        /// </summary>
        public void ClientesEnvioFacturasCambiar(BindingList<ClienteVO> _Clientes, ClienteVO _FactEnv, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Clientes.Count;
            var _Mens = string.Empty;

            for (int i = 0; i < _Clientes.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador++;

                // The log line shows the client code followed by the five values applied from the
                // template.
                _Mens = String.Format("Cliente: {0}:{1}:{2}:{3}:{4}:{5}", _Clientes[i].Codigo, _FactEnv.FacturaFisica, _FactEnv.FacturaFisicaDetalle, _FactEnv.FacturaElectronica, _FactEnv.FacturaElectronicaDetalle, _FactEnv.FacturaExcelDetalle);

                ResultVO res = ((ClientesDAL)_dal).ClientesEnvioFacturasCambiar(_Clientes[i].Codigo, _FactEnv.FacturaFisica, _FactEnv.FacturaFisicaDetalle, _FactEnv.FacturaElectronica, _FactEnv.FacturaElectronicaDetalle, _FactEnv.FacturaExcelDetalle);

                if (!res.Ok)
                {
                    _p.ErrorAdd(res.Message);
                }
                else
                {
                    _p.InfoAdd(_Mens + ".");
                }
            }
            _p.InfoAdd(_Mens);
            _p.Final();

        }

        /// <summary>
        /// Applies notification options to the given client objects, changing them in place, and
        /// saves each through the DAL. Every client is added to the returned list whether or not
        /// its save succeeded.
        /// </summary>
        public BindingList<ClienteVO> OpcionesClienteCambiar(BindingList<ClienteVO> _clis, OpcionesClienteVO _Val, ProgresoVO _p)
        {
            TelmedorLog.Trace(MethodBase.GetCurrentMethod().Name);
            BindingList<ClienteVO> cLst = new BindingList<ClienteVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _clis.Count;
            string Mens = string.Empty;

            for (int i = 0; i < _clis.Count; i++)
            {
                ClienteVO cli = _clis[i];
                if (_p.EsCancelar) { break; }
                _p.Contador++;

                Mens = "El cliente con código: " + cli.Codigo + " modificado:";

                // Each option is checked against true and against false separately. A value that
                // is neither, null if the option is nullable, leaves the client's flag as it was.
                // For example, email-destinatario true and SMS-remitente false give
                // "...modificado:|AvisoEmailDto-ON|AvisoSMSRemit-OFF".
                if (_Val.AvisoEmailDestinatario == true)
                {
                    cli.AvisosEmailDestinatario = true;
                    Mens = Mens + "|AvisoEmailDto-ON";
                }
                if (_Val.AvisoEmailDestinatario == false)
                {
                    cli.AvisosEmailDestinatario = false;
                    Mens = Mens + "|AvisoEmailDto-OFF";
                }
                if (_Val.AvisoEmailRemitente == true)
                {
                    cli.AvisosEmailRemitente = true;
                    Mens = Mens + "|AvisoEmailRemit-ON";
                }
                if (_Val.AvisoEmailRemitente == false)
                {
                    cli.AvisosEmailRemitente = false;
                    Mens = Mens + "|AvisoEmailRemit-OFF";
                }
                if (_Val.AvisoSMSRemitente == true)
                {
                    cli.AvisosSMSRemitente = true;
                    Mens = Mens + "|AvisoSMSRemit-ON";
                }
                if (_Val.AvisoSMSRemitente == false)
                {
                    cli.AvisosSMSRemitente = false;
                    Mens = Mens + "|AvisoSMSRemit-OFF";
                }
                if (_Val.AvisoSMSDestinatario == true)
                {
                    cli.AvisosSMSDestinatario = true;
                    Mens = Mens + "|AvisoSMSDto-ON";
                }
                if (_Val.AvisoSMSDestinatario == false)
                {
                    cli.AvisosSMSDestinatario = false;
                    Mens = Mens + "|AvisoSMSDto-OFF";
                }

                // The client is saved through ActualizarOpcionesCliente, not Grabar, so the
                // blank-code check in this class's Grabar does not apply.
                ResultVO res = ((ClientesDAL)_dal).ActualizarOpcionesCliente(cli);
                if (!res.Ok)
                {
                    _p.ErrorAdd(res.Message);
                }
                else
                {
                    _p.InfoAdd(Mens);
                }
                cLst.Add(cli);
            }
            _p.Final();
            return cLst;
        }

        /// <summary>
        /// Applies the collection terms of _Cob to each client by code. The whole template object
        /// is passed to the DAL.
        /// </summary>
        public void CobrosCambiar(BindingList<ClienteVO> _Clientes, ClienteVO _Cob, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Clientes.Count;
            var _Mens = string.Empty;

            for (int i = 0; i < _Clientes.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador++;

                // The log line mixes the client's own CobroInmediato with the template's days,
                // deferral, instalments, frequency and payment method.
                _Mens = string.Format("Cliente: {0} | Cobro: {1} | {2}-{3}-{4}-{5} | Forma Pago: {6}", new object[] {   _Clientes[i].Codigo,
                                                                                                                            _Clientes[i].CobroInmediato,
                                                                                                                            _Cob.CobroDias,
                                                                                                                            _Cob.CobroAplazado,
                                                                                                                            _Cob.CobroPlazos,
                                                                                                                            _Cob.CobroFrecuencia,
                                                                                                                            _Cob.FormaPagoCodigo });

                ResultVO res = ((ClientesDAL)_dal).ClientesCobrosCambiar(_Clientes[i].Codigo, _Cob);

                if (!res.Ok)
                {
                    _p.ErrorAdd(res.Message);
                }
                else
                {
                    _p.InfoAdd(_Mens + ".");
                }
            }
            _p.InfoAdd(_Mens);
            _p.Final();

        }

        /// <summary>
        /// Inserts imported clients one by one, optionally inside the caller's transaction. Clients
        /// whose code already exists are refused, and each outcome goes to the progress log.
        /// </summary>
        public void Importar(BindingList<ClienteVO> _Lst, ProgresoVO _p, TransaccionVO _tx = null)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador++;

                // Id is set to 0 before insertion so every imported item goes in as a new row.
                _Lst[i].Id = 0;

                string _Mens = string.Format("Cliente: {0}-{1}", _Lst[i].Codigo, _Lst[i].RazonSocial);

                var res2 = ((ClientesDAL)_dal).BuscarPorClienteCodigo(_Lst[i].Codigo, _tx);
                // A failed existence check is logged, but the client still goes on to the insert
                // below.
                if (!res2.Ok)
                {
                    _p.ErrorAdd(_Mens + " - " + res2.Message);
                }
                else
                {
                    // A lookup that finds at least one row with the same code skips this client as
                    // a duplicate.
                    if (res2.Procesados > 0)
                    {
                        _p.ErrorAdd(_Mens + " - ya existe un cliente con el mismo código. Revise la importación");
                        continue;
                    }
                }

                // Imported clients are always set to fiscal data and the Otros identification
                // type, whatever values they came with.
                _Lst[i].DatosUtilizar = DatosUtilizarEn.Fiscal;
                _Lst[i].IdentificacionFiscalTipo = IdentificacionFiscalTipoEn.Otros;

                // Inserts straight through the DAL, so the blank-code check in Grabar does not
                // apply here.
                var res3 = ((ClientesDAL)_dal).Insertar(_Lst[i], _tx);
                if (!res3.Ok)
                {
                    _p.ErrorAdd(_Mens + " - " + res3.Message);
                }
                else
                {
                    _p.InfoAdd(_Mens + " - importado.");
                }
            }
            _p.Final();
        }

        public ResultVO<int> VistoContadorObtener(string _ClienteCodigo)
        {
            return ((ClientesDAL)_dal).VistoContadorObtener(_ClienteCodigo);
        }

        public ResultVO<Cli4VO> BuscarPorClienteCodigoParaLLamadas(string _ClienteCodigo, TransaccionVO _tx = null)
        {
            return ((ClientesDAL)_dal).BuscarPorClienteCodigoParaLLamadas(_ClienteCodigo, _tx);
        }

        /// <summary>
        /// Loads a client by Id and turns it into an unsaved copy. Nothing is written here, and the
        /// progress object is used only to report a failed load.
        /// </summary>
        public ResultVO<ClienteVO> Duplicar(long _Id, ProgresoVO _p, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(MethodBase.GetCurrentMethod().Name);
            var cres = new ResultVO<ClienteVO>();
            cres.Ok = true;

            var _Mens = string.Format("Cliente: {0}", _Id);

            cres = _dal.BuscarPorId(_Id, _tx);
            if (!cres.Ok)
            {
                cres.Ok = false;
                cres.Message = _Mens + " - " + cres.Message;
                _p.ErrorAdd(cres.Message);
                return cres;
            }

            var c = cres.Value;
            // Id 0 makes a later save insert a new row. The blank code means Grabar rejects the
            // copy until a code is set.
            c.Id = 0;
            c.Codigo = "";
            c.Creado = DateTime.Now;
            c.Modificado = DateTime.Now;
            // The "N" format gives 32 hexadecimal digits with no hyphens.
            c.GUID = Guid.NewGuid().ToString("N");
            return cres;

        }

        /// <summary>
        /// Checks every client's bank account. Twenty-digit Spanish accounts are converted to IBAN
        /// and saved; the rest are counted or listed for manual review. The result is always Ok
        /// unless the client list or a save fails, and its message holds the counts.
        /// </summary>
        public ResultVO CorregirConvertirTodosCCCaIBAN()
        {
            var resL = Listado();
            if (!resL.Ok) return resL;
            int _correcto = 0; //Si son directamente correctos y no hay que tocarlos.
            int _conseguridad = 0; //Los que hemos leído su spa y hemos sacado el iban correcto.
            int _sinbanco = 0; //Los que no son correctos ni IBAN ni SPA.
            int _vacios = 0; //Los que no puso nada.
            int _conspa = 0; //ya fue corregido o tienen datos de cuenta SPA

            var _clisBadIban = new List<string>();

            foreach (var cli in resL.Value)
            {
                string _orig = cli.Direccion.BancoCuenta;
                // Hyphens, spaces and underscores are removed and letters upper-cased, so "es12
                // 3456-78" becomes "ES12345678" before the length checks.
                string _cuenta = _orig.Replace("-", "").Replace(" ", "").Replace("_", "").Trim().ToUpperInvariant();


                if (string.IsNullOrWhiteSpace(_cuenta))
                {
                    _vacios++;
                    continue;
                }

                // Twenty-four characters is the length of a Spanish IBAN: country, two check
                // digits and the 20-digit account, which is taken from position 4 onward.
                if (_cuenta.Length == 24)
                {
                    string _ccc = _cuenta.Substring(4, 20);
                    // For an ES account the IBAN is rebuilt from its 20-digit part. It counts as
                    // correct only if the rebuilt value equals the stored one exactly; otherwise
                    // it is listed as wrong.
                    if (_cuenta.StartsWith("ES"))
                    {
                        var _iban = Util.calcularIbanES(_ccc);
                        if (!_iban.Ok)
                        {
                            _sinbanco++;
                            _clisBadIban.Add(cli.Codigo + ": IBAN incorrecto: " + _cuenta);
                            continue;
                        }
                        else
                        {
                            if (_iban.Value != _cuenta)
                            {
                                _sinbanco++;
                                _clisBadIban.Add(cli.Codigo + ": IBAN incorrecto: " + _cuenta);
                                continue;
                            }
                            else
                            {
                                _correcto++;
                                continue;
                            }
                        }
                    }
                    else if (char.IsDigit(_cuenta[0]) || char.IsDigit(_cuenta[1]))
                    {
                        // A non-ES account of 24 characters is rejected if either of its first two
                        // characters is a digit.
                        _sinbanco++;
                        _clisBadIban.Add(cli.Codigo + ": IBAN incorrecto: " + _cuenta);
                        continue;
                    }
                    else if (!_cuenta.Substring(2).IsNumber())
                    {
                        // The remaining non-ES accounts need an all-numeric tail after the two
                        // letters to count as SPA, and are listed as wrong otherwise.
                        _sinbanco++;
                        _clisBadIban.Add(cli.Codigo + ": IBAN incorrecto: " + _cuenta);
                        continue;
                    }
                    else
                    {
                        _conspa++;
                        continue;
                    }
                }
                else if (_cuenta.Length == 20)
                {
                    // A 20-character value is treated as a Spanish account and run through
                    // calcularIbanES. If that fails, the account is listed for review.
                    var _iban = Util.calcularIbanES(_cuenta);
                    if (!_iban.Ok)
                    {
                        _sinbanco++;
                        _clisBadIban.Add(cli.Codigo + ": IBAN incorrecto: " + _cuenta);
                        continue;
                    }
                    cli.Direccion.BancoCuenta = _iban.Value;
                    var grab = Grabar(cli);
                    // A failed save stops the whole run and returns that failure. Clients
                    // converted before it stay saved.
                    if (!grab.Ok) return grab;
                    _conseguridad++;
                    continue;
                }

                // Any other length, after cleaning, is counted as wrong and listed.
                _sinbanco++;
                _clisBadIban.Add(cli.Codigo + ": IBAN incorrecto: " + _cuenta);
            }

            string _mens = "RESULTADO DE IBAN Y CUENTAS:" + nl;

            if (_vacios > 0)
            {
                _mens = _mens + string.Format("Clientes sin cuenta indicada: {0}", _vacios) + nl;
            }

            if (_conseguridad > 0)
            {
                _mens = _mens + string.Format("Nº de clientes a los que se les ha convertido la cuenta a IBAN y corregido el campo: {0}.", _conseguridad) + nl;
            }

            if (_correcto > 0)
            {
                _mens = _mens + string.Format("Clientes que ya estaban con la cuenta: correcta: {0}.", _correcto) + nl;
            }

            if (_conspa > 0)
            {
                _mens = _mens + string.Format("Clientes que ya estaban con la cuenta: SPA: {0} (ENTIDAD-SUCURSAL-CUENTA - 2Digit-3Digit-10Digit)", _conspa) + nl;
            }

            if (_sinbanco > 0)
            {
                _mens += string.Format("{0}Cuentas con digitos incorrectos: {1}{2}A estos clientes revisalos manualmente antes de generar el fichero de bancos.{3}", nl, _sinbanco, nl, nl);
            }

            if (_clisBadIban.Count > 0)
            {
                _mens = _mens + "Clientes con cuenta no correcta:" + nl;
                foreach (var s in _clisBadIban)
                {
                    _mens = _mens + s + nl;
                }
            }

            // The number of accounts converted and saved goes in the result's numeric field. The
            // message lists each non-zero count and every account that needs review.
            return new ResultVO(true, _mens, _conseguridad, ResultVoTipoEn.Ok);
        }

        public ResultVO<BindingList<Cli1VO>> ClienteDepartamentosListado(TransaccionVO _tx = null)
        {
            return ((ClientesDAL)_dal).ClienteDepartamentosListado(_tx);
        }

        public ResultVO<BindingList<Cli1VO>> ClienteDireccionesListado(TransaccionVO _tx = null)
        {
            return ((ClientesDAL)_dal).ClienteDireccionesListado(_tx);
        }

        /// <summary>
        /// Records the contract signature details for the client through the DAL.
        /// </summary>
        public ResultVO GrabarFirmaContrato(string _cliente, string _firmaVersion, string _firmaIP, string _firmaUsuario, DateTime _firmaFecha, TransaccionVO _tx = null)
        {
            return ((ClientesDAL)_dal).GrabarFirmaContrato(_cliente, _firmaVersion, _firmaIP, _firmaUsuario, _firmaFecha, _tx);
        }

        public ResultVO AgregarNotasCliente(string _cliente, string _notas, TransaccionVO _tx = null)
        {
            // Each note is given a leading line break and a header with the local date and time in
            // dd/MM/yyyy HH:mm:ss, so notes added over time stay apart.
            _notas = nl + "*** Fecha: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " ***" + nl + _notas;
            return ((ClientesDAL)_dal).AgregarNotasCliente(_cliente, _notas, _tx);
        }

    }

}
