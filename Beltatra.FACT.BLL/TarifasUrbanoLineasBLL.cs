/*
 * Business layer for tarifa lines, which join a tarifa, vehículo, artículo and elemento with a
 * price. Init binds a TarifasUrbanoLineasDAL through BaseInit, and the queries and the per-tarifa
 * percentage update forward to it by casting the inherited _dal. The bulk delete, bulk save,
 * element save and bulk percentage methods share one pattern: reset the ProgresoVO counters, check
 * EsCancelar before each item, log each outcome with ErrorAdd or InfoAdd, keep going past
 * failures, and end with a summary line and Final.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class TarifasUrbanoLineasBLL : BaseBLL<TarifaUrbanoLineaVO>
    {

        #region Constructor
        public  TarifasUrbanoLineasBLL()
        {
        }
        #endregion


        #region Inicializador
        public override ResultVO Init()
        { return BaseInit(new TarifasUrbanoLineasDAL()); }
        #endregion

        #region Metodos Matinaeles
        /// <summary>
        /// Busca un datos por código
        /// </summary>
        /// <param name="_Codigo">false si no lo encuentra</param>
        public ResultVO<TarifaUrbanoLineaVO> BuscarPorCodigo(string _Codigo)
        { return ((TarifasUrbanoLineasDAL)_dal).BuscarPorCodigo(_Codigo); }

        /// <summary>
        /// Busca un datos por código
        /// </summary>
        /// <param name="_Activos">Si queres los activos o los no activos</param>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(Boolean _Activos,TransaccionVO _tx=null)
            { return ((TarifasUrbanoLineasDAL)_dal).ListadoReducidoPorActivo(_Activos,_tx); }

        public ResultVO<BindingList<TarifaUrbanoLineaVO>> ListadoPorTarifaCodigo(string _TarifaCodigo, TransaccionVO _tx = null)
            { return ((TarifasUrbanoLineasDAL)_dal).ListadoPorTarifaCodigo(_TarifaCodigo, _tx); }

        public ResultVO<BindingList<TarifaUrbanoLineaVO>> ListadoPorTarifaCodigoConNombres(string _TarifaCodigo, TransaccionVO _tx = null)
            { return ((TarifasUrbanoLineasDAL)_dal).ListadoPorTarifaCodigoConNombres(_TarifaCodigo, _tx); }


        /// <summary>
        /// The keys go in the order tarifa, vehículo, artículo, elemento, Id. The tramo class's
        /// Existe takes artículo before vehículo, so callers must match this order.
        /// </summary>
        public ResultVO<TarifaUrbanoLineaVO> Existe(string _TarifaCodigo, string _VehiculoCodigo, string _ArticuloCodigo, string _ElementoCodigo, long _Id)
        { return ((TarifasUrbanoLineasDAL)_dal).Existe(_TarifaCodigo, _VehiculoCodigo, _ArticuloCodigo, _ElementoCodigo, _Id); }


        #endregion

        #region Metodos Especificos
        /// <summary>
        /// Adjusts every price of one tarifa in a single DAL call. The batch overload further down
        /// calls this once per tarifa.
        /// </summary>
        public ResultVO PreciosAplicarPorcentaje(string _TarifaCodigo, decimal _Porcentaje, TransaccionVO _tx = null)
        { return ((TarifasUrbanoLineasDAL)_dal).PreciosAplicarPorcentaje(_TarifaCodigo, _Porcentaje, _tx); }
        #endregion


    

        #region BORRADOR
        /// <summary>
        /// Deletes each line by Id through the DAL with a null transaction. On cancel it only
        /// breaks, so Final runs once, after the summary line with the count deleted so far.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<TarifaUrbanoLineaVO> _v, ProgresoVO _p)
        {
            TelmedorLog.Trace("");
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            int OK = 0;
            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }

                _p.Contador++;
                // The label holds only the three codes because the DAL call below receives just
                // the Id.
                string _Proceso = "Tarf: " + _v[i].TarifaCodigo +  " Veh:" + _v[i].VehiculoCodigo + " Art:" + _v[i].ArticuloCodigo;

                var res = ((TarifasUrbanoLineasDAL)_dal).BorrarPorId(_v[i].Id, null);

                if (!res.Ok)
                {
                    _p.ErrorAdd(_Proceso + "Err:" + res.Message);
                }
                else
                {
                    OK++;
                    _p.InfoAdd(_Proceso + "Borra");
                }

            }

            _p.InfoAdd("Borrado masiovo finalizada:" + OK);
            _p.Final();
        }
        #endregion

        /// <summary>
        /// Log label for a line; codes T1, A2 and V3 give "Tarf: T1 Art:A2 Veh:V3".
        /// </summary>
        public string Msg(TarifaUrbanoLineaVO _p)
        {
            return "Tarf: " + _p.TarifaCodigo + " Art:" + _p.ArticuloCodigo + " Veh:" + _p.VehiculoCodigo;
        }

        /// <summary>
        /// Copies the BindingList into a List so the List overload does the work. The copy holds
        /// the same item objects, not clones.
        /// </summary>
        public void GrabarMasivo(BindingList<TarifaUrbanoLineaVO> _Lst, ProgresoVO _p)
        {

            List<TarifaUrbanoLineaVO> s=new List<TarifaUrbanoLineaVO>(_Lst);
            GrabarMasivo(s, _p);
        }
            /// <summary>
            /// Saves each line through the inherited Grabar, keeping its Id and tarifa code as
            /// given, unlike ElementosGrabar. Existe is called first with the line's keys and Id.
            /// </summary>
            public void GrabarMasivo(List<TarifaUrbanoLineaVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace("");
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            int OK = 0;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }

                _p.Contador++;
                string _Proceso = Msg(_Lst[i]);
                var exist = Existe(_Lst[i].TarifaCodigo,  _Lst[i].VehiculoCodigo, _Lst[i].ArticuloCodigo,_Lst[i].ElementoCodigo,_Lst[i].Id);
                // When Existe does not return Ok, the line is logged with Existe's message and
                // skipped with continue, so Grabar never runs for it.
                if (!exist.Ok)
                {
                    _p.ErrorAdd(_Proceso + "Err:" + exist.Message);
                    continue;
                }

                var res = Grabar(_Lst[i]);

                if (!res.Ok)
                {
                    _p.ErrorAdd(_Proceso + "Err:" + res.Message);
                }
                else
                {
                    _p.InfoAdd(_Proceso + "OK");
                    OK++;
                }
            }

            _p.InfoAdd("Lineas Grabadas: "+OK);
            _p.Final();
        }
              
        /// <summary>
        /// Saves a list of lines under _TarifaCodigo, forcing each Id to 0, and returns the saved
        /// values in rs.Value in save order. The items in _List are changed in place.
        /// </summary>
        public ResultVO<BindingList<TarifaUrbanoLineaVO>> ElementosGrabar(BindingList<TarifaUrbanoLineaVO> _List, string _TarifaCodigo, ProgresoVO _p)
        {
            ResultVO<BindingList<TarifaUrbanoLineaVO>> rs = new ResultVO<BindingList<TarifaUrbanoLineaVO>>();
            rs.Value = new BindingList<TarifaUrbanoLineaVO>();

            // rs.Ok starts true and turns false on any failed save, but the loop goes on. An empty
            // list therefore returns Ok true with an empty Value.
            rs.Ok = true;

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _List.Count;
            int OK = 0;

            string loD;

            for (int i = 0; i < _List.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }

                _p.Contador++;
                // Built before the tarifa code is overwritten, so the log shows each line's
                // incoming code. The doubled braces print literal braces around the fields.
                string loDe = string.Format("Línea{{tarif={0} art={1} veh={2} elem={3} {4}}} ", 
                    _List[i].TarifaCodigo ,_List[i].ArticuloCodigo ,_List[i].VehiculoCodigo ,_List[i].ElementoCodigo, (_List[i].Precio));

                _List[i].Id = 0;
                _List[i].TarifaCodigo = _TarifaCodigo;
                var resLinea =Grabar(_List[i]);

                if (!resLinea.Ok)
                {
                    _p.ErrorAdd(resLinea.Message + ". Línea: " + loDe);
                    rs.Ok = false;
                }
                else
                {
                    _p.InfoAdd(loDe);
                    rs.Value.Add(resLinea.Value);
                    OK++;
                }
            }

            loD = string.Format("Se grabaron {0} líneas.",OK);
            _p.InfoAdd(loD);

            _p.Final();
            return rs;
        }


        /// <summary>
        /// Applies one percentage to each listed tarifa by calling the single-tarifa overload with
        /// no transaction. Only TarifaCodigo is read from each CliTarfVO. OK counts tarifas whose
        /// update returned Ok.
        /// </summary>
        public void PreciosAplicarPorcentaje(BindingList<CliTarfVO> _Tarifas, decimal _Porcentaje, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Tarifas.Count;
            int OK = 0;
            // A zero percentage ends the run at once. Maximo is already set but Contador stays 0,
            // one info line is written and Final is called.
            if(_Porcentaje == 0)
            { _p.InfoAdd(string.Format("Porcentaje es 0. {0}",_Porcentaje));
                _p.Final();
                return;
            }
            string loD=string.Empty;
            for (int i = 0; i < _Tarifas.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }

                _p.Contador++;

                // N2 formats to two decimals, so 5 becomes "5.00", with the decimal separator
                // taken from the current culture.
                loD = "Tarifa:" + _Tarifas[i].TarifaCodigo + " Porcentaje: " + _Porcentaje.ToString("N2");

                var res = PreciosAplicarPorcentaje(_Tarifas[i].TarifaCodigo, _Porcentaje);
                if (!res.Ok)
                {
                    // The error line carries only the DAL message, because loD, which names the
                    // tarifa, goes only to the success line.
                    _p.ErrorAdd("Aplicar porcentaje: " + res.Message);
                }
                else
                {
                    OK++;
                    _p.InfoAdd("Aplicar porcentaje: " + loD);
                }

            }


            // The closing line reports tarifas updated successfully, not how many were attempted
            // or whether the run was cancelled.
            string loDe= string.Format("Finaliza la moficicacion masiva de precios.Se modificaron:{0}", OK);
            _p.InfoAdd(loDe);
            _p.Final();
        }

    }
}
