/*
 * Business layer for vehicles: the lookup by code, the reduced active or inactive list and the
 * existence check forward to the VehiculosDAL in _dal, and BorradoMasivoPorId deletes a list by Id
 * while reporting each row through a ProgresoVO. None of these methods take a transaction.
 */
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.FACT.DAL;


namespace Beltatra.FACT.BLL
{
    public class VehiculosBLL : BaseBLL<VehiculoVO>
    {
        public VehiculosBLL() : base() { }
        /// <summary>
        /// The casts below need _dal to hold the VehiculosDAL passed to BaseInit here.
        /// </summary>
        public override ResultVO Init() { return BaseInit(new VehiculosDAL()); }
        // ============================================================================================

        public ResultVO<VehiculoVO> BuscarPorCodigo(string _Codigo)
        {
            return ((VehiculosDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return _dal.ListadoReducidoPorActivo(_Activos);
        }
        /// <summary>
        /// Existe takes both the code and an Id, which the DAL receives as given.
        /// </summary>
        public ResultVO<VehiculoVO> Existe(string _Codigo, long _Id)
        {
            return ((VehiculosDAL)_dal).Existe(_Codigo, _Id);
        }

        // ============================================================================================
        // Procesos

        public void BorradoMasivoPorId(BindingList<VehiculoVO> _v, ProgresoVO _p)
        {
            // Resets progress and sets Maximo to the row count. Each row checks EsCancelar, bumps
            // Contador and deletes by Id, logging failures and moving on, so ok ends as the number
            // actually deleted, for example 3 of 4.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            int ok = 0;

            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar)
                    break;
                _p.Contador++;

                string msg = string.Format("......borrando el vehiculo {0} {1}.", _v[i].Codigo, _v[i].Nombre);

                ResultVO resBbdd = _dal.BorrarPorId(_v[i].Id);
                if (!resBbdd.Ok)
                {
                    _p.ErrorAdd(msg + "  ERROR: " + resBbdd.Message);
                    continue;
                }
                else
                {
                    ok++;
                    _p.InfoAdd(msg + "  Ok.");
                }
            }

            _p.InfoAdd("Número de registros borrados = " + ok.ToString());
            // Final runs after the loop, also after a cancel.
            _p.Final();
        }


        // ============================================================================================



    }

}
