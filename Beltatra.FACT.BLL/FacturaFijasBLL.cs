/*
 * Business layer for fixed invoices, built on BaseBLL. Init hands a new FacturaFijasDAL to
 * BaseInit, and the lookup and listing methods forward straight to the stored _dal, casting it to
 * FacturaFijasDAL where they need its own queries. BorradoMasivoPorId deletes a list one item at a
 * time through that DAL and reports each outcome and a final total on the ProgresoVO it is given.
 */
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;

using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;

namespace Beltatra.FACT.BLL
{
    public class FacturaFijasBLL : BaseBLL<FacturaFijaVO>
    {
        #region Constructores

        public FacturaFijasBLL()
        {
        }

        #endregion







        #region Inicializacion -------------------------------------------------------------
        /// <summary>
        /// The casts in the methods below hold only when _dal is the FacturaFijasDAL created here.
        /// </summary>
        public override ResultVO Init()
        {
            return BaseInit(new FacturaFijasDAL());
        }

        #endregion


        #region Public -------------------------------------------------------------

        public ResultVO<FacturaFijaVO> BuscarPorCodigo(string _Codigo)
        {
            return ((FacturaFijasDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        /// <summary>
        /// This one needs no cast, since ListadoReducidoPorActivo is called on _dal as declared.
        /// </summary>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return _dal.ListadoReducidoPorActivo(_Activos, null);
        }

        public ResultVO<FacturaFijaVO> BuscarPorFacturaFijaCodigo(string _FacturaFijaCodigo)
        {
            return ((FacturaFijasDAL)_dal).BuscarPorFacturaFijaCodigo(_FacturaFijaCodigo);
        }

        public ResultVO<FacturaFijaVO> Existe(string _FacturaFijaCodigo, long _Id)
        {
            return ((FacturaFijasDAL)_dal).Existe(_FacturaFijaCodigo, _Id);
        }



        public ResultVO<BindingList<FacturaFijaVO>> ListadoPorFacturaFijaCodigo(string _FacturaFijaCodigo)
        {
            return ((FacturaFijasDAL)_dal).ListadoPorFacturaFijaCodigo(_FacturaFijaCodigo);
        }

        /// <summary>
        /// Lists fixed invoices whose codes fall between the from and to codes given.
        /// </summary>
        public ResultVO<BindingList<FacturaFijaVO>> ListadoDesdeHastaPorFacturaFijaCodigo(string _FacturaFijaCodigoI, string _FacturaFijaCodigoO)
        {
            return ((FacturaFijasDAL)_dal).ListadoDesdeHastaPorFacturaFijaCodigo(_FacturaFijaCodigoI, _FacturaFijaCodigoO);
        }

        public ResultVO<BindingList<FacturaFijaVO>> ListadoPorFacturaFijaCodigoYValores(string[] _FacturaFijaCodigo)
        {
            return ((FacturaFijasDAL)_dal).ListadoPorFacturaFijaCodigoYValores(_FacturaFijaCodigo);
        }

        /// <summary>
        /// Deletes each item on its own, with no shared transaction, so deletions made before a
        /// failure or cancel are kept.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<FacturaFijaVO> _v, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Maximo counts every item, so after a cancel Contador stays below it.
            _p.Maximo = _v.Count;
            // Only successful deletions count here, so the total can fall below Contador. For
            // example, with 5 items and 2 failures, Contador ends at 5 and TOTAL BORRADAS at 3.
            int okContador = 0;

            //Iterar
            for (int i = 0; i < _v.Count; i++)
            {
                //Chequear in punto de cortocircuito
                if (_p.EsCancelar)
                {
                    break;
                }

                // The counter goes up before the delete, so it counts attempts, failed ones
                // included.
                _p.Contador++;
                string msgDet = string.Format(@"{0}-'{1}'", _v[i].FacturaFijaCodigo, _v[i].FacturaFijaDescripcion);

                // A failed delete is only logged, and the loop goes on to the next item.
                ResultVO r = _dal.BorrarPorId(_v[i].Id, null);
                if (!r.Ok)
                {
                    _p.ErrorAdd(msgDet + @" Error: " + r.Message);
                }
                else
                {
                    okContador++;
                    _p.InfoAdd(msgDet + @" borrado.");
                }
            }

            _p.InfoAdd(@"TOTAL BORRADAS: " + okContador.ToString());
            // Final runs after a cancel as well as after a full pass.
            _p.Final();
        }

        #endregion
    }
}
