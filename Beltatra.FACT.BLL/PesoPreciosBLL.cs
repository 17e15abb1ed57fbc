/*
 * Manages the weight-price rows of a tariff: lookups, saving with a duplicate check, bulk deletes
 * and percentage changes, all through a PesoPreciosDAL set up by Init. Each successful write also
 * stamps a version entry for the affected tariff code via ActualizaTS, which creates one
 * VersionesBLL on first use and reuses it. BorradoMasivoPorId and PreciosAplicarPorcentaje drive a
 * ProgresoVO. They reset its counters, check EsCancelar before each item, log each success or
 * error, and call Final at the end, even after a cancel. TramosGrabar sends every row through
 * Grabar, so single and bulk saves share the same duplicate check and weight cap.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// <para>Lógica de negocio de la tabla PesoPrecio</para>
    /// </summary>
    public class PesoPreciosBLL : BaseBLL<PesoPrecioVO>
    {
        /// <summary>
        /// Created on first use by ActualizaTS and then kept, so all stamps from one PesoPreciosBLL
        /// go through the same VersionesBLL.
        /// </summary>
        private VersionesBLL vBLL;
        public PesoPreciosBLL() { }

        public override ResultVO Init()
        {
            return base.BaseInit(new PesoPreciosDAL());
        }
        public ResultVO<PesoPrecioVO> BuscarPorCodigo(string _Codigo)
        {
            return ((PesoPreciosDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<PesoPrecioVO>> ListadoPorTarifaLinea(TarifaLineaVO _TarifaLinea)
        {
            // Passes null for the transaction argument; this overload offers no way to supply one.
            return ((PesoPreciosDAL)_dal).ListadoPorTarifaLinea(_TarifaLinea, null);
        }
        /// <summary>
        /// Este metodo está repetido, similar en PesoPreciosDAL
        /// </summary>
        /// <param name="_v"></param>
        /// <returns></returns>
        public ResultVO<bool> PesoPrecioExiste(PesoPrecioVO _v)
        {
            // Starts as Ok with Value false, so an empty DAL result needs no further change.
            // Example: if the DAL returns two matching rows, Value becomes true and Ok stays true,
            // with a message listing the key fields and the peso. If the DAL call fails, Ok
            // becomes false, the DAL message is passed on and Value stays false.
            ResultVO<bool> resultVO = new ResultVO<bool>();
            resultVO.Ok = true;
            resultVO.Value = false;

            ResultVO<BindingList<PesoPrecioVO>> resTemp = ((PesoPreciosDAL)_dal).PesoPrecioExiste(_v, null);
            if (resTemp.Ok)
            {
                if (resTemp.Value.Count > 0)
                {
                    resultVO.Ok = true;
                    resultVO.Value = true;
                    string msg = string.Format("Ya existe un precio con los datos: {0} {1} {2} {3} {4} {5}",
                        _v.TarifaCodigo, _v.ArticuloCodigo, _v.ZonaOrigenCodigo, _v.ZonaDestinoCodigo, _v.Transito, _v.Peso);
                    resultVO.Message = msg;

                }
                else
                {
                    resultVO.Value = false;
                }


            }
            else
            {
                resultVO.Ok = false;
                resultVO.Message = resTemp.Message;
            }
            return resultVO;
        }

        public ResultVO BorrarPorTarifa(string _CodigoTarifa, TransaccionVO _tx = null)
        {
            // The version stamp is written before the delete, whatever the delete's outcome, and
            // the stamp's own result is not checked.
            ActualizaTS(_CodigoTarifa, _tx);
            // Passes the column name and the code to the generic one-field delete, using the
            // caller's transaction.
            return ((PesoPreciosDAL)_dal).BorrarPor1Campo("TarifaCodigo", _CodigoTarifa, _tx);
        }

        public void BorradoMasivoPorId(BindingList<PesoPrecioVO> _Tra, ProgresoVO _p)
        {
            // Maximo is the list size and Contador rises by one per item processed. A cancel stops
            // the loop but still reaches the summary line and Final below.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Tra.Count;

            int borrados = 0;
            for (int i = 0; i < _Tra.Count; i++)
            {
                if (_p.EsCancelar)
                    break;
                _p.Contador++;
                string infoBorrando = string.Format("Borrando {0}kg {1}€: {2} ...", _Tra[i].Peso, _Tra[i].Precio,
                    _Tra[i].TarifaCodigo + " " + _Tra[i].ArticuloCodigo + " " + _Tra[i].Transito.ToString());

                // Each delete and its stamp are called with no transaction, one row at a time. A
                // failure is logged and the loop moves on to the next row.
                ResultVO _r = ((PesoPreciosDAL)_dal).BorrarPorId(_Tra[i].Id, null);
                if (!_r.Ok)
                {
                    _p.ErrorAdd(infoBorrando + " ERROR: " + _r.Message);
                }
                else
                {
                    ActualizaTS(_Tra[i].TarifaCodigo);
                    borrados++;
                    _p.InfoAdd(infoBorrando + " OK");
                }
            }
            _p.InfoAdd("Borrados: " + borrados.ToString());
            _p.Final();
        }

        public ResultVO<BindingList<PesoPrecioVO>> ListadoPorTarifaCodigo(string _Codigo, TransaccionVO _tx = null)
        {
            return ((PesoPreciosDAL)_dal).ListadoPorTarifaCodigo(_Codigo, _tx);
        }

        internal ResultVO<BindingList<PesoPrecioVO>> ListadoPorTarifaCodigos(TransaccionVO _tx = null, string[] _Codigos = null)
        {
            return ((PesoPreciosDAL)_dal).ListadoPorTarifaCodigos(_tx, _Codigos);
        }

        public override ResultVO<PesoPrecioVO> Grabar(PesoPrecioVO _d, TransaccionVO _tx = null)
        {
            // The weight is capped at 999999999 for the duplicate lookup as well as for the save,
            // so both see the same value. _d.Id is passed along with the key fields, and any
            // returned Id above zero is treated as a duplicate and turned into a failure.
            ResultVO<PesoPrecioVO> existe = Existe(_d.TarifaCodigo, _d.ArticuloCodigo, _d.ZonaOrigenCodigo, _d.ZonaDestinoCodigo,
                (int)_d.Transito, _d.Peso > 999999999 ? 999999999 : _d.Peso, _d.Id, _tx);
            if (!existe.Ok)
                return existe;

            if (existe.Value.Id > 0)
            {

                existe.Ok = false;
                // The message shows the weight as given, before the cap below. A Peso of
                // 1500000000 is reported as 1500000000, although the lookup used 999999999.
                existe.Message = string.Format(
                    "Ya existe un registro con: {0} {1} {2} {3} {4} {5}",
                    _d.TarifaCodigo, _d.ArticuloCodigo, _d.ZonaOrigenCodigo, _d.ZonaDestinoCodigo, _d.Transito.ToString(),
                    _d.Peso.ToString()
                    );
                return existe;
            }

            //Darle máximo posible a peso.
            if (_d.Peso > 999999999)
                _d.Peso = 999999999;

            // The stamp is written only when the base save succeeds, and within the same
            // transaction.
            ResultVO<PesoPrecioVO> res = base.Grabar(_d, _tx);
            if (res.Ok)
                ActualizaTS(_d.TarifaCodigo, _tx);

            return res;
        }


        /// <summary>
        /// Changes each row in place. Id is reset to 0 and the tarifa, artículo, zonas and tránsito
        /// are copied from _art, so the caller's list ends up holding these values. Rows go through
        /// Grabar one at a time, so a duplicate or a failed save is logged as an error and the loop
        /// goes on. Unlike the other bulk methods, this one neither resets the progress counters
        /// nor checks EsCancelar.
        /// </summary>
        public void TramosGrabar(BindingList<PesoPrecioVO> _d, TarifaLineaVO _art, ProgresoVO _p, TransaccionVO _tx = null)
        {
            int guardados = 0;
            string msg = string.Empty;
            for (int i = 0; i < _d.Count; i++)
            {
                PesoPrecioVO tmp = _d[i];
                tmp.Id = 0;
                tmp.TarifaCodigo = _art.TarifaCodigo;
                tmp.ArticuloCodigo = _art.ArticuloCodigo;
                tmp.ZonaOrigenCodigo = _art.ZonaOrigenCodigo;
                tmp.ZonaDestinoCodigo = _art.ZonaDestinoCodigo;
                tmp.Transito = _art.Transito;
                msg = string.Format("Guardando {0}kg a {1}€ ...", tmp.Peso, tmp.Precio);
                ResultVO<PesoPrecioVO> res = Grabar(tmp, _tx);
                if (!res.Ok)
                {
                    _p.ErrorAdd(res.Message);
                }
                else
                {
                    ActualizaTS(tmp.TarifaCodigo, _tx);
                    _p.InfoAdd(msg);
                    guardados++;
                }
            }
            msg = string.Format("Guardados {0}", guardados);
            _p.InfoAdd(msg);
            _p.Final();
        }
        public ResultVO<PesoPrecioVO> Existe(string _TarifaCodigo, string _ArticuloCodigo, string _ZonaOrigen, string _ZonaDestino, int _Transito, decimal _Peso, long _Id, TransaccionVO _tx = null)
        {
            // Forwarded as is; unlike in Grabar, no cap is applied to _Peso here.
            return ((PesoPreciosDAL)_dal).Existe(_TarifaCodigo, _ArticuloCodigo, _ZonaOrigen, _ZonaDestino, _Transito, _Peso, _Id, _tx);
        }

        public void TramosGrabarDeUna(BindingList<PesoPrecioVO> _d, TarifaLineaVO _art, TransaccionVO _tx = null)
        {
        }

        /// <summary>
        /// Applies the same percentage to every tariff code in _Tarifas, with one DAL call per
        /// entry sharing _tx, and counts the successes. Example: with three entries where the
        /// second fails, the log holds two OK lines, one error line and "Tarifas cliente
        /// corregidas: 2".
        /// </summary>
        public void PreciosAplicarPorcentaje(BindingList<CliTarfVO> _Tarifas, decimal _Porcentaje, ProgresoVO _p, TransaccionVO _tx = null)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Tarifas.Count;

            int corregidos = 0;
            string msg;
            for (int i = 0; i < _Tarifas.Count; i++)
            {
                if (_p.EsCancelar)
                    break;
                _p.Contador++;
                string infoMod = "Modificando precios de " + _Tarifas[i].TarifaCodigo + " en " + _Porcentaje.ToString("N2");
                ResultVO _r = ((PesoPreciosDAL)_dal).PreciosAplicarPorcentaje(_Tarifas[i].TarifaCodigo, _Porcentaje, _tx);
                if (!_r.Ok)
                {
                    _p.ErrorAdd(_r.Message + " Error acumulando en " + infoMod);
                }
                else
                {
                    ActualizaTS(_Tarifas[i].TarifaCodigo, _tx);
                    corregidos++;
                    _p.InfoAdd(infoMod + " OK");
                }
            }
            msg = string.Format("Tarifas cliente corregidas: {0}", corregidos);
            _p.InfoAdd(msg);
            _p.Final();
        }

        public ResultVO PrecioAplicarPorcentaje(string _TarifaCodigo, decimal _Porcentaje, TransaccionVO _tx = null)
        {
            // Stamps before running the change and returns only the DAL's result; the stamp's
            // result is discarded.
            ActualizaTS(_TarifaCodigo, _tx);
            return ((PesoPreciosDAL)_dal).PreciosAplicarPorcentaje(_TarifaCodigo, _Porcentaje, _tx);
        }

        private ResultVO ActualizaTS(string _Codigo, TransaccionVO _tx = null)
        {
            // The version key joins a fixed prefix to the tariff code, so code T01 gives
            // "Tarifa:PreciosPesos:T01", and every price change under one tariff shares that key.
            string tabla = "Tarifa:PreciosPesos:" + _Codigo;
            if (vBLL == null)
                vBLL = new VersionesBLL();
            return vBLL.SetTimeStamp(tabla, _tx);
        }
    }
}
