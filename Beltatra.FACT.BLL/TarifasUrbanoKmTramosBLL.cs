/*
 * Business layer for per-kilometre tramo tariff rows. Init hands a new TarifasUrbanoKmTramosDAL to
 * BaseInit, and every other member reaches that DAL by casting the inherited _dal field, so Init
 * must have run first. Most queries, existence checks and the per-tarifa percentage update are
 * one-line forwards to the DAL. The import and bulk-delete methods walk a list one item at a time,
 * report each outcome to a ProgresoVO and carry on after a failed item, so one bad row never stops
 * the batch.
 */
using System;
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
    public class TarifasUrbanoKmTramosBLL : BaseBLL<TarifaUrbanoKmTramoVO>
    {

        #region Constructor
        public TarifasUrbanoKmTramosBLL()
        {
        }
        #endregion


        #region Inicializador
        public override ResultVO Init()
        { return BaseInit(new TarifasUrbanoKmTramosDAL()); }
        #endregion

        #region Metodos Matinaeles

        /// <summary>
        /// Builds a short log label from the row's Id and Activo flag; Id 7 and active gives "ID:7
        /// Activo:True  ".
        /// </summary>
        public string Msg(TarifaUrbanoKmTramoVO _p)
        {
            return string.Format("ID:{0} Activo:{1}  ", _p.Id, _p.Activo);
        }

        /// <summary>
        /// Busca un datos por código
        /// </summary>
        /// <param name="_Codigo">false si no lo encuentra</param>
        public ResultVO<TarifaUrbanoKmTramoVO> BuscarPorCodigo(string _Codigo)
        { return ((TarifasUrbanoKmTramosDAL)_dal).BuscarPorCodigo(_Codigo); }

        /// <summary>
        /// Busca un datos por código
        /// </summary>
        /// <param name="_Activos">Si queres los activos o los no activos</param>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(Boolean _Activos)
            { return ((TarifasUrbanoKmTramosDAL)_dal).ListadoReducidoPorActivo(_Activos, null); }

        /// <summary>
        /// Returns the tramos of one tarifa line and passes the optional transaction to the DAL
        /// unchanged.
        /// </summary>
        public ResultVO<BindingList<TarifaUrbanoKmTramoVO>> ListadoPorTarifaUrbanoLinea(TarifaUrbanoLineaVO _t, TransaccionVO _tx = null)
        { return ((TarifasUrbanoKmTramosDAL)_dal).ListadoPorTarifaUrbanoLinea(_t, _tx); }

        public ResultVO<BindingList<TarifaUrbanoKmTramoVO>> PesoPrecioExiste(TarifaUrbanoKmTramoVO _TarifaLinea, TransaccionVO _tx = null)
        { return ((TarifasUrbanoKmTramosDAL)_dal).PesoPrecioExiste(_TarifaLinea, _tx); }

        public ResultVO<BindingList<TarifaUrbanoKmTramoVO>> ListadoPorTarifaCodigos(TransaccionVO _tx = null, string[] _Codigos = null)
        { return ((TarifasUrbanoKmTramosDAL)_dal).ListadoPorTarifaCodigos( _tx, _Codigos); }

        /// <summary>
        /// Unpacks the VO into the key overload below: tarifa, artículo, vehículo, km tramo, then
        /// the row's own Id. The lines class's Existe takes vehículo before artículo, so don't swap
        /// the two between classes.
        /// </summary>
        public ResultVO<TarifaUrbanoKmTramoVO> Existe(TarifaUrbanoKmTramoVO _v, TransaccionVO _tx = null)
        { return ((TarifasUrbanoKmTramosDAL)_dal).Existe(_v.TarifaCodigo, _v.ArticuloCodigo, _v.VehiculoCodigo, _v.KmTramo,_v.Id, _tx); }


        public ResultVO<TarifaUrbanoKmTramoVO> Existe(string _TarifaCodigo, string _ArticuloCodigo, string _VehiculoCodigo, decimal _kmTramo, long _Id, TransaccionVO _tx = null)
        { return ((TarifasUrbanoKmTramosDAL)_dal).Existe(_TarifaCodigo, _ArticuloCodigo, _VehiculoCodigo, _kmTramo, _Id, _tx); }


        #endregion

        #region Metodos Especificos
        /// <summary>
        /// Applies one percentage to the prices of a whole tarifa in a single DAL call instead of
        /// row by row.
        /// </summary>
        public ResultVO PreciosAplicarPorcentaje(string _TarifaCodigo, decimal _Porcentaje, TransaccionVO _tx = null)
        { return ((TarifasUrbanoKmTramosDAL)_dal).PreciosAplicarPorcentaje(_TarifaCodigo, _Porcentaje,_tx); }
        #endregion

        #region IMPORTAR

        /// <summary>
        /// Imports tramos under one tarifa line. Each item gets Id 0 and _art's tarifa, artículo
        /// and vehículo codes, then goes to the inherited Grabar, so the items in _d are changed in
        /// place. OK counts only successful saves: 10 rows with 2 failures ends with "Se
        /// importaron:8".
        /// </summary>
        public void TramosGrabar(BindingList<TarifaUrbanoKmTramoVO> _d, TarifaUrbanoLineaVO _art, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _d.Count;
            int OK = 0;
            string _Proceso = string.Empty;
            for (int i = 0; i < _d.Count; i++)
            {
                // Cancellation is checked before each item. After the break the summary line is
                // still written and Final is called again after the loop.
                if (_p.EsCancelar)
                {
                    _p.Final();
                    break;
                }

                _p.Contador++;
                TarifaUrbanoKmTramoVO t = _d[i];
                t.Id = 0;
                t.TarifaCodigo = _art.TarifaCodigo;
                t.ArticuloCodigo = _art.ArticuloCodigo;
                t.VehiculoCodigo = _art.VehiculoCodigo;
              
                // The label is built before saving so an error line names the tramo and price that
                // failed.
                _Proceso = string.Format("Trmo={0} Prec={1} ", t.KmTramo, t.Precio);
              
                ResultVO<TarifaUrbanoKmTramoVO> res = Grabar(t);

                if (!res.Ok)
                {
                    _p.ErrorAdd(_Proceso + "Err:" + res.Message);
                }
                else
                {
                    OK++;
                    _p.InfoAdd(_Proceso + "OK");
                }

            }

            _p.InfoAdd(string.Format("Importación finalizada. Se importaron:{0}", OK));
            _p.Final();
        }



        #endregion


        #region BORRADOR
        /// <summary>
        /// Deletes each tramo by Id straight through the DAL, passing a null transaction on every
        /// call. Contador counts attempted items and OK counts only successful deletes, so the
        /// final line reports deletions, not attempts.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<TarifaUrbanoKmTramoVO> _Tra, ProgresoVO _p)
        {



            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Tra.Count;
            int OK = 0;
            for (int i = 0; i < _Tra.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    _p.Final();
                    break;
                }

                _p.Contador++;
                // All key fields go into the label because only the Id is sent to the DAL, so the
                // log is the only record of what each removed row held.
                string _Proceso = string.Format("Km:{0} Pre:{1} Tarf:{2} Art:{3} Veh:{4} ", _Tra[i].KmTramo, _Tra[i].Precio, _Tra[i].TarifaCodigo, _Tra[i].ArticuloCodigo, _Tra[i].VehiculoCodigo);

                ResultVO res = ((TarifasUrbanoKmTramosDAL)_dal).BorrarPorId(_Tra[i].Id, null);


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


    }
}
