/*
 * Business logic for urban tariffs, built as a header with lines and per-kilometre segments
 * ("tramos"). Most public methods cast _dal to TarifasUrbanosDAL, the DAL type Init passes to
 * BaseInit, and forward to it. BuscarPorTarifaCodigoCompleta loads the header, its lines and all
 * its tramos, and attaches each tramo to its line. TarifaUrbanoDuplicar and BorradoCompleto start
 * from that loaded tree: one saves it again under a new code, the other deletes it from the bottom
 * up. They report to a ProgresoVO, and failures travel in ResultVO.Ok and Message rather than as
 * exceptions.
 */
using System.Collections.Generic;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;
using System;
using Beltatra.Commons.Data;
using System.Linq;
using Newtonsoft.Json;

namespace Beltatra.FACT.BLL
{
    public class TarifasUrbanosBLL : BaseBLL<TarifaUrbanoVO>
    {
        public TarifasUrbanosBLL() : base()
        {

        }

        /// <summary>
        /// The casts of _dal to TarifasUrbanosDAL throughout this class expect the DAL type created
        /// here.
        /// </summary>
        public override ResultVO Init()
        {
            return base.BaseInit(new TarifasUrbanosDAL());
        }

        public ResultVO<TarifaUrbanoVO> BuscarPorTarifaCodigo(string _TarifaCodigo) 
        { 
            return ((TarifasUrbanosDAL)_dal).BuscarPorTarifaCodigo(_TarifaCodigo);
        }

        public ResultVO<ArticuloVO> ArticuloBuscarPorCodigo(string _ArticuloCodigo, TransaccionVO _tx = null)
        {
            return ((TarifasUrbanosDAL)_dal).ArticuloBuscarPorCodigo(_ArticuloCodigo, _tx);
        }

        /// <summary>
        /// Buscar Tarifa Urbana completa para mostrar en formulario
        /// </summary>
        public ResultVO<TarifaUrbanoVO> BuscarPorTarifaCodigoCompleta(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            // If the header lookup fails, its result is returned as it is. Later failures set Ok
            // to false and copy the message onto this same object, so the caller may get a
            // populated Value with Ok false.
            var _tu = ((TarifasUrbanosDAL)_dal).BuscarPorTarifaCodigo(_TarifaCodigo);
            if (_tu.Ok==false)
            {
                return _tu;
            }

            //CARGAR LINEAS Y QUILOMETRAJES
            TarifasUrbanoLineasBLL _tul = new TarifasUrbanoLineasBLL();
            TarifasUrbanoKmTramosBLL _kmtram = new TarifasUrbanoKmTramosBLL();
            var _lin = _tul.ListadoPorTarifaCodigo(_TarifaCodigo);
            if (_lin.Ok == false)
            {
                _tu.Ok = false;
                _tu.Message = _lin.Message;
                return _tu;
            }
            // The tramos are requested with a one-element array of tariff codes, so every tramo of
            // the tariff arrives in one list and is handed out to the lines below.
            var _kms = _kmtram.ListadoPorTarifaCodigos(_tx, new string[] { _TarifaCodigo });
            if (_kms.Ok == false)
            {
                _tu.Ok = false;
                _tu.Message = _kms.Message;
                return _tu;
            }

            // The loaded lines replace any Lineas the header object already had.
            _tu.Value.Lineas = _lin.Value;
            //Incorporar los Tramos a cada linea
            for (int i = 0; i < _tu.Value.Lineas.Count; i++)
            {
                // Each line scans the whole tramo list, so the work grows as lines × tramos.
                KmTramosPoner(_tu.Value.Lineas[i], _kms.Value);
            }

            return _tu;
        }

        /// <summary>
        /// Añade los quilometrajes a la linea encima de tarifa
        /// </summary>
        private void KmTramosPoner(TarifaUrbanoLineaVO _t, BindingList<TarifaUrbanoKmTramoVO> _v)
        {
            // A tramo goes to a line when the tariff, article and vehicle codes all match.
            // ElementoCodigo is not compared, so lines that differ only in element each receive
            // the same tramos. Matches are appended to the existing Tramos, so running this twice
            // on one line adds them again.
            for (int i = 0; i < _v.Count; i++)
            {
                if (_v[i].TarifaCodigo == _t.TarifaCodigo && _v[i].ArticuloCodigo == _t.ArticuloCodigo && _v[i].VehiculoCodigo == _t.VehiculoCodigo)
                {
                    _t.Tramos.Add(_v[i]);
                }
            }
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((TarifasUrbanosDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }
        
        //METODOS EXISTE

        public ResultVO<TarifaUrbanoVO> Existe(string _TarifaUrbanoCodigo, long _Id)
        {
            return ((TarifasUrbanosDAL)_dal).Existe(_TarifaUrbanoCodigo,_Id);
        }

        //METODOS PROPIOS

        public ResultVO<BindingList<CliTarfVO>> ClientesTarifasReducidoListado()
        {
            return ((TarifasUrbanosDAL)_dal).ClientesTarifasReducidoListado();
        }
        public ResultVO<CliTarfVO> ClienteTarifaReducidoBuscar(string _ClienteCodigo)
        {
            return ((TarifasUrbanosDAL)_dal).ClienteTarifaReducidoBuscar(_ClienteCodigo);
        }

        /// <summary>
        /// Builds a fixed ten-row table: nine article-code fields of the tariff, each with a label,
        /// its code and its article description, followed by the km method row. The table is built
        /// only when the automatic urban article list loads.
        /// </summary>
        public ResultVO<BindingList<TablaCampoVO>> ListadoTablaCampos(TarifaUrbanoVO _V)
        {
            ResultVO<BindingList<TablaCampoVO>> _R = new ResultVO<BindingList<TablaCampoVO>>();
            _R.Ok = true;
            _R.Value = new BindingList<TablaCampoVO>();
            var _A=DatosArticulos();
            if (_A.Ok==false)
            {
                _R.Ok=false;
                _R.Message=_A.Message;
                return _R;
            }
            // Keyed by article code. When codes repeat, the first entry is kept and later ones are
            // skipped.
            Dictionary<string,CodDescVO> _ArticulosUrbanos=new Dictionary<string, CodDescVO>();
            for (int i = 0; i < _A.Value.Count; i++)
            {
                if (_ArticulosUrbanos.ContainsKey(_A.Value[i].Codigo)==false)
                {
                    _ArticulosUrbanos.Add(_A.Value[i].Codigo,_A.Value[i]);
                }
            }

            var _0=new TablaCampoVO();
            _0.CampoNombre = "Dirección: ";
            // A code missing from the dictionary gives an empty description (see
            // ArticuloDescripcion).
            _0.ArticulosNombre=ArticuloDescripcion(_ArticulosUrbanos, _V.DireccionCodigo);
            _0.ArticuloCodigo=_V.DireccionCodigo;
            _R.Value.Add(_0);

            var _1=new TablaCampoVO();
            _1.CampoNombre = "Kilometraje: ";
            _1.ArticuloCodigo=_V.KilometrosCodigo;
            _1.ArticulosNombre=ArticuloDescripcion(_ArticulosUrbanos, _V.KilometrosCodigo);
            _R.Value.Add(_1);

            var _2=new TablaCampoVO();
            _2.CampoNombre = "Tiempo de espera: ";
            _2.ArticuloCodigo=_V.TiempoEsperaCodigo;
            _2.ArticulosNombre=ArticuloDescripcion(_ArticulosUrbanos, _V.TiempoEsperaCodigo);
            _R.Value.Add(_2);

            var _3=new TablaCampoVO();
            _3.CampoNombre = "Extra radio: ";
            _3.ArticuloCodigo=_V.ExtraRadioCodigo;
            _3.ArticulosNombre=ArticuloDescripcion(_ArticulosUrbanos, _V.ExtraRadioCodigo);
            _R.Value.Add(_3);

            var _4=new TablaCampoVO();
            _4.CampoNombre = "Lluvia: ";
            _4.ArticuloCodigo=_V.LLuviaCodigo;
            _4.ArticulosNombre=ArticuloDescripcion(_ArticulosUrbanos, _V.LLuviaCodigo);
            _R.Value.Add(_4);

            var _5=new TablaCampoVO();
            _5.CampoNombre = "Exceso peso: ";
            _5.ArticuloCodigo=_V.ExcesoPesoCodigo;
            _5.ArticulosNombre=ArticuloDescripcion(_ArticulosUrbanos, _V.ExcesoPesoCodigo);
            _R.Value.Add(_5);

            var _6=new TablaCampoVO();
            _6.CampoNombre = "Exceso volumen: ";
            _6.ArticuloCodigo=_V.ExcesoVolumenCodigo;
            _6.ArticulosNombre=ArticuloDescripcion(_ArticulosUrbanos, _V.ExcesoVolumenCodigo);
            _R.Value.Add(_6);

            var _7=new TablaCampoVO();
            _7.CampoNombre = "Mozo: ";
            _7.ArticuloCodigo=_V.MozoCodigo;
            _7.ArticulosNombre=ArticuloDescripcion(_ArticulosUrbanos, _V.MozoCodigo);
            _R.Value.Add(_7);

            var _8=new TablaCampoVO();
            _8.CampoNombre = "Sábado: ";
            _8.ArticuloCodigo=_V.SabadoCodigo;
            _8.ArticulosNombre=ArticuloDescripcion(_ArticulosUrbanos, _V.SabadoCodigo);
            _R.Value.Add(_8);

            var _9=new TablaCampoVO();
            _9.CampoNombre = "Método kilometraje: ";
            // This row holds no article: ArticuloCodigo carries the literal "KmMetodo" and the
            // name holds KmMetodo's ToString text.
            _9.ArticuloCodigo="KmMetodo";
            _9.ArticulosNombre=_V.KmMetodo.ToString();
            _R.Value.Add(_9);



            return _R;
        }

        /// <summary>
        /// Wraps ArticulosUrbanosAutomaticosListado(true) in a fresh result, so on failure only the
        /// message is passed on.
        /// </summary>
        private ResultVO<BindingList<CodDescVO>> DatosArticulos()
        {
            ResultVO<BindingList<CodDescVO>> _R = new ResultVO<BindingList<CodDescVO>> ();
            _R.Ok = true;
            _R.Value = new BindingList<CodDescVO>();

            ArticulosUrbanosBLL _au = new ArticulosUrbanosBLL();
            var _Ar = _au.ArticulosUrbanosAutomaticosListado(true);
            if (_Ar.Ok==false)
            {
                _R.Ok=false;
                _R.Message=_Ar.Message;
                return _R;
            }
            _R.Value=_Ar.Value;

            return _R;
        }

        private string ArticuloDescripcion(Dictionary<string,CodDescVO> ArticulosUrbanos, string _Codigo)
        {
            // An unknown code returns string.Empty. A null code makes Dictionary.ContainsKey throw
            // ArgumentNullException.
            if (ArticulosUrbanos.ContainsKey(_Codigo))
            {
                return ArticulosUrbanos[_Codigo].Descripcion;
            }
            return string.Empty;
        }
        /// <summary>
        /// La tarifa _TarUr la cambia con otro id y otro nombre y la graba, Además clona las lineas.
        /// </summary>
        public ResultVO<TarifaUrbanoVO> TarifaUrbanoDuplicar(TarifaUrbanoVO _TarUr, CodDescVO _CodigYNombreNuevo, ProgresoVO _p)
        {
            // The returned Value is a new header object whose only content is the Lineas saved
            // here. The header record returned by Grabar is not copied into it.
            TarifasUrbanoKmTramosBLL _bltram = new TarifasUrbanoKmTramosBLL();
            TarifasUrbanoLineasBLL _blline = new TarifasUrbanoLineasBLL();
            ResultVO<TarifaUrbanoVO> _R = new ResultVO<TarifaUrbanoVO>();
            _R.Value = new TarifaUrbanoVO();
            _R.Value.Lineas = new BindingList<TarifaUrbanoLineaVO>();
            _R.Ok = true;
            // The caller's _TarUr is changed in place: Id goes to 0 and the code and name are
            // replaced before Grabar. Afterwards it no longer describes the source tariff.
            _TarUr.Id = 0;
            _TarUr.TarifaUrbanoCodigo = _CodigYNombreNuevo.Codigo;
            _TarUr.TarifaUrbanoNombre = _CodigYNombreNuevo.Descripcion;
            var _tar = Grabar(_TarUr);
            if (_tar.Ok == false)
            {
                _R.Ok = false;
                _R.Message = "Hubo un error en la grabación de la nueva tarifa .- " + _tar.Message;
                return _R;
            }
            // The lines come from _TarUr, so the caller must have loaded them, for example with
            // BuscarPorTarifaCodigoCompleta. A null Lineas throws at Count.
            BindingList<TarifaUrbanoLineaVO> _lineasOrigen = _TarUr.Lineas;
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lineasOrigen.Count;
            int _lineasProcesadas = 0;
            for (int i = 0; i < _lineasOrigen.Count; i++)
            {
                // Cancelling leaves the loop but still reaches the final summary and a second
                // _p.Final(). Lines already saved stay saved.
                if (_p.EsCancelar)
                {
                    _p.Final();
                    break;
                }

                _p.Contador++;

                // The message is built before TarifaCodigo is overwritten, so it logs the source
                // tariff code.
                string _msg = $"{_lineasOrigen[i].TarifaCodigo} {_lineasOrigen[i].ArticuloCodigo} {_lineasOrigen[i].VehiculoCodigo} {_lineasOrigen[i].ElementoCodigo} {_lineasOrigen[i].Precio}";


                // Each source line is reused as the new record: Id reset to 0, the new tariff code
                // and a fresh 32-hex GUID.
                _lineasOrigen[i].Id = 0;
                _lineasOrigen[i].TarifaCodigo = _CodigYNombreNuevo.Codigo;
                _lineasOrigen[i].GUID = Guid.NewGuid().ToString("N");
                var _tl = _blline.Grabar(_lineasOrigen[i]);
                if (_tl.Ok == false)
                {
                    _p.ErrorAdd(_tl.Message + ".- " + _msg);
                    _R.Ok = false;
                    // A failed line is logged and makes the overall result false, but the loop
                    // goes on. That line's tramos are not copied.
                    continue;
                }

                _p.InfoAdd(_msg);

                _R.Value.Lineas.Add(_tl.Value);
                _lineasProcesadas++;

                //Añadir los KM TRAMOS
                if (_lineasOrigen[i].Tramos.Count > 0)
                {
                    // The line passed on already carries the new tariff code.
                    kmTramosGrabar(_R, _lineasOrigen[i], _CodigYNombreNuevo, _p);
                }
            }




            string infoaFinal = $"Líneas procesadas: {_lineasProcesadas}";
            _p.InfoAdd(infoaFinal);
            _p.Final();
            return _R;
        }

        /// <summary>
        /// Each tramo of the line is rewritten in place with Id 0, a new GUID and the new tariff
        /// code. It is saved only when Existe succeeds and reports Procesados below 1. A failing
        /// Existe or Grabar logs the error and sets _R.Ok false without stopping the loop.
        /// </summary>
        private void kmTramosGrabar(ResultVO<TarifaUrbanoVO> _R, TarifaUrbanoLineaVO _t, CodDescVO _CodigYNombreNuevo, ProgresoVO _p)
        {
            TarifasUrbanoKmTramosBLL _bl = new TarifasUrbanoKmTramosBLL();
            if (_t.Tramos.Count > 0)
            {
                for (int j = 0; j < _t.Tramos.Count; j++)
                {
                    _t.Tramos[j].Id = 0;
                    _t.Tramos[j].GUID = Guid.NewGuid().ToString("N");
                    _t.Tramos[j].TarifaCodigo = _CodigYNombreNuevo.Codigo;
                    // _t.TarifaCodigo already holds the new code here, unlike the line message in
                    // TarifaUrbanoDuplicar.
                    string _msgkmr = $"{_t.TarifaCodigo} {_t.ArticuloCodigo} {_t.VehiculoCodigo} {_t.Tramos[j].KmTramo} {_t.Tramos[j].Precio}";

                    Console.WriteLine(_msgkmr);

                    TarifaUrbanoKmTramoVO _tk = _t.Tramos[j];
                    var _te = _bl.Existe(_tk);
                    if (_te.Ok == false)
                    {
                        _p.ErrorAdd(_te.Message + ".- " + _msgkmr);
                        _R.Ok = false;
                    }
                    else if (_te.Procesados < 1)
                    {
                        var _tt = _bl.Grabar(_tk);
                        if (_tt.Ok == false)
                        {
                            _p.ErrorAdd(_tt.Message + ".- " + _msgkmr);
                            _R.Ok = false;
                            continue;
                        }

                        _p.InfoAdd(_msgkmr);
                    }

                }
            }
        }
        
        public ResultVO<List<CodDescVO>> TarifaArticulosUrbanosAgrupadosListado(string _TarifaCodigo, TransaccionVO _tx =null)
        {
            return ((TarifasUrbanosDAL)_dal).TarifaArticulosUrbanosAgrupadosListado(_TarifaCodigo,_tx);
        }
        public ResultVO<List<CodDescVO>> TarifaVehiculosUrbanosAgrupadosListado(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            return ((TarifasUrbanosDAL)_dal).TarifaVehiculosUrbanosAgrupadosListado(_TarifaCodigo,_tx);
        }
        public ResultVO<List<CodDescVO>> TarifaElementosUrbanosAgrupadosListado(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            return ((TarifasUrbanosDAL)_dal).TarifaElementosUrbanosAgrupadosListado(_TarifaCodigo, _tx);
        }
        public ResultVO<List<CodDescVO>> TarifaVehiculoElementosAgrupadosListado(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            return ((TarifasUrbanosDAL)_dal).TarifaVehiculoElementosAgrupadosListado(_TarifaCodigo, _tx);
        }

        /// <summary>
        /// Keeps the first entry for each TarifaCodigo. GroupBy keeps the order in which codes
        /// first appear, so input A1, B1, A2 gives A1, B1.
        /// </summary>
        public BindingList<CliTarfVO> TarifasExtraer1PorCadaUno(BindingList<CliTarfVO> _Tarifas)
        {
            BindingList<CliTarfVO> _R= new BindingList<CliTarfVO>();

            var _lt = _Tarifas.GroupBy(x=>x.TarifaCodigo).ToList();

            for (int i = 0; i < _lt.Count; i++)
            {
                var _l=_lt[i].ToList();
                _R.Add(_l[0]);
            }

            return _R;
        }

        public ResultVO<ClienteTarifaUrbanoArticuloPrecioIvaVO> ClienteTarifaUrbanoArticuloPrecioBuscar(string _ClienteCodigo, string _ArticuloCodigo, TransaccionVO _tx = null)
        {
            return ((TarifasUrbanosDAL)_dal).ClienteTarifaUrbanoArticuloPrecioBuscar(_ClienteCodigo, _ArticuloCodigo, _tx);
        }

        public ResultVO BorradoCompleto(string _TarifaCodigo, ProgresoVO _p, TransaccionVO _tx=null)
        {
            // _R starts as failed, so every early return, including cancellation, reports Ok
            // false.
            ResultVO _R = new ResultVO();
            _R.Ok = false;
            if (string.IsNullOrWhiteSpace(_TarifaCodigo))
            {
                _p.ErrorAdd("Código de Tarifa no informado");
                return _R;
            }
            //CABECERA
            var _tu = BuscarPorTarifaCodigoCompleta(_TarifaCodigo, _tx);
            // The full tree is loaded so the lines and tramos to delete come from the database,
            // not from the caller.
            if(_tu.Ok==false)
            {
                _p.ErrorAdd(_tu.Message);
                return _R;
            }
            TarifasUrbanoLineasBLL _blline = new TarifasUrbanoLineasBLL();
            TarifasUrbanoKmTramosBLL _bltram=new TarifasUrbanoKmTramosBLL();
            TarifaLocalCargosBLL _blloc=new TarifaLocalCargosBLL();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _tu.Value.Lineas.Count;
            int _lin=0;
            int _km=0;
            //LINEAS Y TRAMOS
            bool _NoHayErrorEnLineas=true;
            foreach (var l in _tu.Value.Lineas)
            {
                // Cancelling returns at once: rows already deleted stay deleted, the header and
                // local charges are untouched, and _p.Final is not called.
                if (_p.EsCancelar)
                {
                    return _R;
                }
                _p.Contador++;
                bool _NoHayErrorEnTramos = true;
                //Borrar Tramos de linea
                foreach (var t in l.Tramos)
                {
                    // A failed tramo is logged while the other tramos of the line are still tried.
                    var _tt = _bltram.Borrar(t.Id, _tx);
                    if (_tt.Ok==false)
                    {
                        _p.ErrorAdd(_tt.Message);
                        _NoHayErrorEnTramos=false;
                        _NoHayErrorEnLineas=false;
                    }else{
                    _km++;
                    _p.InfoAdd("    KM Tramo borrado: "+t.KmTramo.ToString());
                    }
                }
                //Si se han borrado los tramos, borrar línea
                if (_NoHayErrorEnTramos == true)
                {
                    // A line is deleted only after all its tramos went. A kept line blocks the
                    // header deletion through _NoHayErrorEnLineas.
                    var _tl = _blline.Borrar(l.Id, _tx);
                    if (_tl.Ok == false)
                    {
                        _p.ErrorAdd(_tl.Message);
                        _NoHayErrorEnLineas = false;
                    }
                    else
                    {
                        _lin++;
                        _p.InfoAdd("    Linea borrada: " +
                            l.TarifaCodigo + "-" +
                            l.ArticuloCodigo + "-" +
                            l.VehiculoCodigo);
                    }
                    
                }


            }
            bool _NoHayErrorEnCabecera = true;
            //Si se han borrado las líneas, borrar cabecera
            if (_NoHayErrorEnLineas == true)
            {
                // The header is deleted by Id through the base DAL member, not the cast one.
                var _ttar = _dal.BorrarPorId(_tu.Value.Id, _tx);
                if (_ttar.Ok == false)
                {
                    _p.ErrorAdd(_ttar.Message);
                    _R.Ok = false;
                    _NoHayErrorEnCabecera = false;
                }
                else
                {
                    _p.InfoAdd("Cabecera Tarifa Urbana borrada: " + _tu.Value.TarifaUrbanoCodigo);
                }
            }

            //BORRAR CARGOS LOCALES
            var _tlo = _blloc.BorrarPorTarifa(_TarifaCodigo, _tx);
            // Local charges are deleted whatever happened to lines and header. A failure here is
            // the only step after the loop that returns early.
            if (_tlo.Ok == false)
            {
                _p.ErrorAdd(_tlo.Message);
                _R.Ok = false;
                return _R;
            }
            
            //INFORMACIÓN DE RESULTADO
            _R.Ok=_NoHayErrorEnLineas && _NoHayErrorEnCabecera;
            // Ok is true only if both the lines and the header were deleted. Example: 3 lines with
            // 2 tramos each, all deleted, logs "Líneas: 3 - kmTramos: 6".
            string info = $"Borrado completado: Líneas: {_lin.ToString()} - kmTramos: {_km.ToString()}";
            _p.InfoAdd(info);

            return _R;
        }



    }
}
