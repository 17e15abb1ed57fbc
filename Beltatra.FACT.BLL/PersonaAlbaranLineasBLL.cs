/*
 * Business rules for the lines of a person's delivery note (albarán). Lookups go straight to
 * PersonaAlbaranLineasDAL, while the bulk routines rebuild a note's lines.
 * BorrarYGrabarLineasPorAlbaran chains two steps: BorrarLineasPorAlbaran loads the stored lines,
 * sorts them into lines to delete and lines to keep, and deletes the first group;
 * GrabarLineasPorAlbaran then saves every line held on the note object. Each step gathers failure
 * messages in a string and keeps going, so a result reports every error, but earlier writes are
 * not undone here. Passing one TransaccionVO lets the caller tie all writes together.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class PersonaAlbaranLineasBLL : BaseBLL<PersonaAlbaranLineaVO>
    {
        public PersonaAlbaranLineasBLL()
        {
        }
        /// <summary>
        /// Hands BaseInit a new PersonaAlbaranLineasDAL; every other method here casts _dal to that
        /// type, so the two must stay in step.
        /// </summary>
        public override ResultVO Init()
        {
            return BaseInit(new PersonaAlbaranLineasDAL());
        }
        public string Msg(PersonaAlbaranLineaVO _p)
        {
            return String.Format("id={0} activo={1}", _p.Id, _p.Activo);
        }

        #region [MisProcedimientos]
        public ResultVO<PersonaAlbaranLineaVO> BuscarPorCodigo(string _Codigo)
        {
            return ((PersonaAlbaranLineasDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((BaseDAL<PersonaAlbaranLineaVO>)(PersonaAlbaranLineasDAL)_dal).ListadoReducidoPorActivo(_Activos, null);
        }
        public ResultVO<PersonaAlbaranLineaVO> Existe(string _Codigo, long _Id)
        {
            return ((PersonaAlbaranLineasDAL)_dal).Existe(_Codigo, _Id);
        }

        public ResultVO<BindingList<PersonaAlbaranLineaVO>> ListadoPorAlbaran(long _AlbaranNumero)
        {
            return ((PersonaAlbaranLineasDAL)_dal).ListadoPorAlbaran(_AlbaranNumero, null);
        }
        public ResultVO BorrarYGrabarLineasPorAlbaran(PersonaAlbaranVO _Albaran, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("Inicio");
            ResultVO ret = new ResultVO();
            ret.Ok = true;
            string sErr = string.Empty;
            // Deletion uses the widest options: manual lines are deleted too and rows are really
            // removed. The forwarded five-flag call also lets invoiced notes through. A failed
            // deletion does not stop the save below, and both messages are joined with no
            // separator.
            ResultVO ret2 = BorrarLineasPorAlbaran(_Albaran, true, true, _tx);
            if (!ret2.Ok)
            {
                sErr += ret2.Message;
            }
            ResultVO ret3 = GrabarLineasPorAlbaran(_Albaran, _tx);
            if (!ret3.Ok)
            {
                sErr += ret3.Message;
            }
            if (!String.IsNullOrWhiteSpace(sErr))
            {
                ret.Ok = false;
                ret.Message = sErr;
            }
            return ret;
        }

        public ResultVO<BindingList<PersonaAlbaranLineaVO>> BorrarLineasPorAlbaran(PersonaAlbaranVO _Albaran, bool _LineasManualesBorrar, bool _ActualizarAlbaran, TransaccionVO _tx = null)
        {
            return BorrarLineasPorAlbaran(_Albaran, _LineasManualesBorrar, _ActualizarAlbaran, true, true, _tx);
        }
        public ResultVO GrabarLineasPorAlbaran(PersonaAlbaranVO _Albaran, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("Inicio");
            ResultVO ret = new ResultVO();
            ret.Ok = true;
            string sErr = string.Empty;
            for (int i = 0; i < _Albaran.Lineas.Count; i++)
            {
                // Before Grabar, each line takes the header's PersonaAlbaran and an Id of 0, so it
                // belongs to this note whatever it carried before. A failed line adds a
                // newline-prefixed message and the loop goes on.
                _Albaran.Lineas[i].PersonaAlbaran = _Albaran.PersonaAlbaran;
                _Albaran.Lineas[i].Id = 0;
                ResultVO aux = Grabar(_Albaran.Lineas[i], _tx);
                if (!aux.Ok)
                {
                    sErr += "\n" + aux.Message;
                }
            }
            if (!string.IsNullOrWhiteSpace(sErr))
            {
                ret.Ok = false;
                ret.Message = sErr;
            }
            return ret;
        }
        public ResultVO BorrarPorAlbaran(long _AlbaranNumero, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("Inicio");
            return ((PersonaAlbaranLineasDAL)_dal).BorrarPorAlbaran(_AlbaranNumero, _tx);
        }
        public ResultVO<BindingList<PersonaAlbaranLineaVO>> BorrarLineasPorAlbaran(PersonaAlbaranVO _Albaran, bool _LineasManualesBorrar, bool _ActualizarAlbaran, bool _ModificarValoresManuales, bool _ModificarFacturados, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("Inicio");
            ResultVO<BindingList<PersonaAlbaranLineaVO>> ret = new ResultVO<BindingList<PersonaAlbaranLineaVO>>();
            ret.Value = new BindingList<PersonaAlbaranLineaVO>();
            ret.Ok = false;
            // Unless _ModificarFacturados is set, a note with PersonaFactura > 0 is refused before
            // anything is read. The note number is padded to ten digits, so 42 becomes 0000000042.
            if (!_ModificarFacturados)
            {
                if (_Albaran.PersonaFactura > 0)
                {
                    ret.Ok = false;
                    ret.Message = "No se puede modificar/borrar un Albaran Facturado PersonaFactura>0 , PersonaAlbaran:" + _Albaran.PersonaAlbaran.ToString("0000000000") + ".";
                    return ret;
                }
            }
            ArticulosBLL oArticulosBLL = new ArticulosBLL();
            string sErr = string.Empty;
            BindingList<PersonaAlbaranLineaVO> LstModificables = new BindingList<PersonaAlbaranLineaVO>();
            BindingList<PersonaAlbaranLineaVO> LstBorrables = new BindingList<PersonaAlbaranLineaVO>();
            ResultVO<BindingList<PersonaAlbaranLineaVO>> aux = ListadoPorAlbaran(_Albaran.PersonaAlbaran, _tx);
            if (!aux.Ok)
            {
                ret.Message = "No se han podido cargar las líneas del albaran " + aux.Message;
                ret.Ok = false;
                return ret;
            }
            // When _LineasManualesBorrar is true, every line is deletable. Otherwise non-manual
            // lines are deletable, and a manual line depends on its article: Normal or Compuesto
            // articles are kept as modifiable, and any other type is deleted. For example, a
            // manual line for a text-type article goes to LstBorrables.
            for (int i = 0; i < aux.Value.Count; i++)
            {
                if (_LineasManualesBorrar || (aux.Value[i].Nivel != PersonaAlbaranLineaNivelEn.Manual))
                {
                    LstBorrables.Add(aux.Value[i]);
                }
                else
                {
                    //Si es de tipo Serv.. Parte de trabajo o Texto los borramos
                    ResultVO<ArticuloVO> aux2 = oArticulosBLL.BuscarPorCodigo(aux.Value[i].ArticuloCodigo, null);
                    if (!aux2.Ok)
                    {
                        // A failed article lookup returns a new result at once, before any line
                        // has been deleted.
                        return new ResultVO<BindingList<PersonaAlbaranLineaVO>>();
                    }
                    else
                    {
                        if ((aux2.Value.Tipo != ArticuloTipoEn.Normal) && (aux2.Value.Tipo != ArticuloTipoEn.Compuesto))
                        {
                            LstBorrables.Add(aux.Value[i]);
                        }
                        else
                        {
                            LstModificables.Add(aux.Value[i]);
                        }
                    }
                }
            }

            // With _ActualizarAlbaran false, nothing is deleted and the call only classifies the
            // lines.
            if (_ActualizarAlbaran)
            {
                ResultVO ret2 = new ResultVO();
                for (int i = 0; i < LstBorrables.Count; i++)
                {
                    ret2 = Borrar(LstBorrables[i].Id, _tx);
                    if (!ret2.Ok)
                    {
                        sErr += "\n" + ret2.Message;
                    }
                }
            }

            ret.Ok = true;
            if (!string.IsNullOrWhiteSpace(sErr))
            {
                ret.Ok = false;
                ret.Message = sErr;
            }
            // The returned value holds the kept manual lines, not the deleted ones; ret.Ok is set
            // true only here, after the deletion pass.
            ret.Value = LstModificables;
            return ret;
        }
        /// <summary>
        /// Lists the stored lines of note _Albaran within the given transaction. The one-argument
        /// overload above calls the DAL the same way with no transaction.
        /// </summary>
        public ResultVO<BindingList<PersonaAlbaranLineaVO>> ListadoPorAlbaran(long _Albaran, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("Inicio");
            return ((PersonaAlbaranLineasDAL)_dal).ListadoPorAlbaran(_Albaran, _tx);
        }
        #endregion
    }
}
