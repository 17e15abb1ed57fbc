/*
 * Manages group lines, each linking a group code to a client code. Lookups and listings go to the
 * group-line data-access object, and batch operations report their progress through a ProgresoVO.
 * GrabarMasico inserts a list while skipping clients already in their group, and
 * BorradoMasivoPorId deletes rows by id. Both reset the progress counters first, check EsCancelar
 * before each row and call Final at the end. Init must run first so that the base class holds the
 * data-access object every method casts and uses.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Text;

namespace Beltatra.FACT.BLL
{
    public class GrupoLineasBLL : BaseBLL<GrupoLineaVO>
    {
        public GrupoLineasBLL(){}

        #region mandatorias
        public override ResultVO Init()
        {
            return base.BaseInit(new GrupoLineasDAL());
        }
        #endregion

        public string Msg(GrupoLineaVO _p)
        {
            return string.Format("Grupo código [{0}]; Cliente orígen [{1}-{2}]", _p.GrupoCodigo, _p.ClienteCodigo, _p.ClienteNombre);
        }

        public ResultVO<GrupoLineaVO> BuscarPorCodigo(string _Codigo)
        {
            return (_dal as GrupoLineasDAL).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return (_dal as GrupoLineasDAL).ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<BindingList<GrupoLineaVO>> ListadoPorGrupo(string _GrupoCodigo)
        {
            return (_dal as GrupoLineasDAL).ListadoPorGrupo(_GrupoCodigo);
        }

        internal ResultVO BorrarPorGrupo(string _GrupoCodigo)
        {
            return (_dal as GrupoLineasDAL).BorrarPorGrupo(_GrupoCodigo);
        }

        /// <summary>
        /// Joins the client codes of one group with a comma before each code, so clients A and B
        /// give ",A,B" and an empty group gives an empty string; a failed listing comes back as a
        /// failed result.
        /// </summary>
        public ResultVO<string> CodigoEnUnaLineaPorGrupo(string _GrupoCodigo)
        {
            ResultVO<string> r = new ResultVO<string>();
            r.Value = string.Empty;
            r.Ok = true;

            ResultVO<BindingList<GrupoLineaVO>> l = (_dal as GrupoLineasDAL).ListadoPorGrupo(_GrupoCodigo);
            if (!l.Ok)
                return new ResultVO<string>(l);

            for (int i = 0; i < l.Value.Count; i++)
			{
                r.Value = r.Value + "," + l.Value[i].ClienteCodigo;
			}
            return r;
        }
        /// <summary>
        /// Lists the group codes that contain the client, each followed by a comma, so groups G1
        /// and G2 give "G1,G2,"; Trim removes only whitespace, so the trailing comma stays.
        /// </summary>
        internal static ResultVO<string> GruposPorCliente(string _ClienteCodigo)
        {
            ResultVO<BindingList<GrupoLineaVO>> l = (_dal as GrupoLineasDAL).GruposPorCliente(_ClienteCodigo);
            if (!l.Ok)
                return new ResultVO<string>(l);

            StringBuilder r = new StringBuilder();
            foreach (var item in l.Value)
            {
                r.Append(item.GrupoCodigo + ",");
            }

            return new ResultVO<string>(r.ToString().Trim(), true, "Needful", 1);
        }

        public void GrabarMasico(BindingList<GrupoLineaVO> _lst, ProgresoVO _p, TransaccionVO _tx = null)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;

            for (int i = 0; i < _lst.Count; i++)
            {
                if (_p.EsCancelar)
                    break;

                _p.Contador++;


                // The id is cleared before the existence check and the insert, so the check runs
                // with id 0 and each row is inserted as a new record.
                _lst[i].Id = 0;
                string msg = Msg(_lst[i]);

                ResultVO<GrupoLineaVO> rExiste = (_dal as GrupoLineasDAL).Existe(_lst[i].GrupoCodigo, _lst[i].ClienteCodigo, _lst[i].Id);
                // A failed existence check is recorded as an error but does not skip the row, so
                // the insert is still attempted; only a positive count of matching rows skips it.
                if (!rExiste.Ok)
                {
                    _p.ErrorAdd(msg + " ERROR - " + rExiste.Message);
                }
                else
                {
                    if(rExiste.Procesados > 0)
                    {
                        _p.ErrorAdd(msg + " No se inserta porque el cliente ya existe en el grupo.");
                        continue;
                    }
                }

                ResultVO<GrupoLineaVO> rIns = _dal.Insertar(_lst[i], _tx);
                if (!rIns.Ok)
                {
                    _p.ErrorAdd(msg + " ERROR - " + rIns.Message);
                    continue;
                }


                _p.InfoAdd(msg + " OK, insertado.");

            }

            _p.Final();
        }


        public void BorradoMasivoPorId(BindingList<GrupoLineaVO> _v, ProgresoVO _p)
        {
            TelmedorLog.Trace("BorradoMasivo");

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;

            int procesados = 0;

            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar)
                    break;

                _p.Contador++;


                string msg = string.Format(@"Grupo código [{0}]; Nombre [{1}]", _v[i].ClienteCodigo, _v[i].ClienteNombre);

                // Each row is deleted on its own by id, with no shared transaction, so rows
                // deleted before a failure or a cancellation stay deleted.
                ResultVO rb = _dal.BorrarPorId(_v[i].Id);
                if (!rb.Ok)
                {
                    _p.ErrorAdd(msg + " ERROR - " + rb.Message);
                    continue;
                }
                else
                {
                    procesados++;
                    _p.InfoAdd(msg + " ha sido borrado.");
                }
            }
            // The summary counts successful deletes only; failures appear as separate error
            // entries.
            _p.InfoAdd("Borrado masivo. Nº Borrados OK: " + procesados.ToString());

            _p.Final();

        }
    }
}
