/*
 * Business-layer operations for courier tariffs, each made of a header plus lists of national and
 * urban lines. Most public methods cast the inherited _dal to TarifaMensajerosDAL and delegate to
 * it. The composite methods work in stages: loading a full tariff reads the header and then both
 * line lists, duplicating saves the header under a new code and then copies each line while
 * reporting to a shared ProgresoVO, importing inserts a header and all its lines, and full
 * deletion removes the header and both line sets inside one transaction. Init must supply a
 * TarifaMensajerosDAL, because every cast here throws InvalidCastException if _dal is any other
 * type.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Beltatra.FACT.BLL
{
    public class TarifaMensajerosBLL : BaseBLL<TarifaMensajeroVO>
    {
        public TarifaMensajerosBLL() : base()
        {
        }

        public override ResultVO Init()
        {
            return BaseInit(new TarifaMensajerosDAL());
        }

        public string Msg(TarifaMensajeroVO _p)
        {
            // Joins Id and Activo with a comma and no spaces; for Id 7 the text starts with "7,".
            return string.Format("{0},{1}", _p.Id, _p.Activo);
        }

        public ResultVO<TarifaMensajeroVO> BuscarPorCodigo(string _Codigo)
        {
            return ((TarifaMensajerosDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return _dal.ListadoReducidoPorActivo(_Activos, null);
        }

        public ResultVO<TarifaMensajeroVO> Existe(String _Codigo, Int64 _Id)
        {
            // GrabarDeImportar calls this with Id 0 and reads Procesados greater than zero as
            // "code already taken".
            return ((TarifaMensajerosDAL)_dal).Existe(_Codigo, _Id);
        }

        public ResultVO<TarifaMensajeroVO> BuscarPorTarifaCodigo(string _Codigo)
        {
            return ((TarifaMensajerosDAL)_dal).BuscarPorTarifaCodigo(_Codigo);
        }

        public ResultVO<BindingList<PersoTarfVO>> MensajerosTarifasReducidoListado(TransaccionVO _tx = null)
        {
            return ((TarifaMensajerosDAL)_dal).MensajerosTarifasReducidoListado(_tx);
        }

        public ResultVO<TarifaMensajeroVO> BuscarPorTarifaCodigoCompleta(String _TarifaCodigo)
        {
            // The header is read first; if that fails, its result is returned unchanged and no
            // lines are read.
            ResultVO<TarifaMensajeroVO> r0 = ((TarifaMensajerosDAL)_dal).BuscarPorTarifaCodigo(_TarifaCodigo);
            if (!r0.Ok)
            {
                return r0;
            }

            TarifaMensajeroNacionalLineasBLL bllNacionales = new TarifaMensajeroNacionalLineasBLL();
            ResultVO<BindingList<TarifaMensajeroNacionalLineaVO>> r1 = bllNacionales.ListadoPorTarifaCodigoConNombres(_TarifaCodigo, null);
            // On a line lookup failure the header result is reused with Ok set to false, so Value
            // may still hold the header and callers must check Ok.
            if (!r1.Ok)
            {
                r0.Ok = false;
                r0.Message = r1.Message;
                return r0;
            }

            TarifaMensajeroUrbanoLineasBLL bllUrbano = new TarifaMensajeroUrbanoLineasBLL();
            ResultVO<BindingList<TarifaMensajeroUrbanoLineaVO>> r2 = bllUrbano.ListadoPorTarifaCodigoConNombres(_TarifaCodigo, null);
            if (!r2.Ok)
            {
                r0.Ok = false;
                r0.Message = r2.Message;
                return r0;
            }

            // Both line lists are attached only after both lookups have succeeded.
            r0.Value.Nacionales = r1.Value;
            r0.Value.Urbanos = r2.Value;
            return r0;
        }

        ResultVO<BindingList<CodDescVO>> DatosArticulos()
        {
            // Value starts as an empty list, so a failed lookup returns Ok false with an empty
            // list rather than null.
            ResultVO<BindingList<CodDescVO>> r0 = new ResultVO<BindingList<CodDescVO>>();
            r0.Ok = true;
            r0.Value = new BindingList<CodDescVO>();
            ArticulosUrbanosBLL bll = new ArticulosUrbanosBLL();
            ResultVO<BindingList<CodDescVO>> r1 = bll.ArticulosListado(true);
            if (!r1.Ok)
            {
                r0.Ok = false;
                r0.Message = r1.Message;
                return r0;
            }
            r0.Value = r1.Value;
            return r0;
        }

        string ArticuloDescripcion(Dictionary<string, CodDescVO> ArticulosUrbanos, String _Codigo)
        {
            // Missing codes give an empty string instead of throwing; a null code still throws, as
            // Dictionary.ContainsKey does.
            if (ArticulosUrbanos.ContainsKey(_Codigo))
            {
                return ArticulosUrbanos[_Codigo].Descripcion;
            }
            return string.Empty;
        }

        public ResultVO<TarifaMensajeroVO> TarifaMensajeroDuplicar(TarifaMensajeroVO _TarMensa, CodDescVO _CodigYNombreNuevo, ProgresoVO _p)
        {
            ResultVO<TarifaMensajeroVO> r0 = new ResultVO<TarifaMensajeroVO>();
            r0.Value = new TarifaMensajeroVO();
            r0.Value.Urbanos = new BindingList<TarifaMensajeroUrbanoLineaVO>();
            r0.Ok = true;
            // The caller's object is changed in place: its Id is cleared and its code and name
            // replaced, so after the call it describes the copy, not the source.
            _TarMensa.Id = 0;
            _TarMensa.TarifaMensajeroCodigo = _CodigYNombreNuevo.Codigo;
            _TarMensa.TarifaMensajeroNombre = _CodigYNombreNuevo.Descripcion;
            // If the header save fails, no lines are copied and the message is prefixed with
            // "Graba tarifa:".
            ResultVO<TarifaMensajeroVO> r1 = Grabar(_TarMensa, null);
            if (!r1.Ok)
            {
                r0.Ok = false;
                r0.Message = "Graba tarifa:" + r1.Message;
                return r0;
            }
            // Line failures do not stop the copy; they set r0.Ok to false while lines already
            // saved stay saved. Lines are saved with a null transaction argument, and if
            // EsCancelar still reads true after a cancel here, UrbDup stops before its first line.
            NacDup(_TarMensa.Nacionales, _CodigYNombreNuevo.Codigo, r0, _p);
            UrbDup(_TarMensa.Urbanos, _CodigYNombreNuevo.Codigo, r0, _p);
            // Final runs once, after both line loops, whether or not any line failed.
            _p.Final();
            return r0;
        }

        void NacDup(BindingList<TarifaMensajeroNacionalLineaVO> Lst, string _TarifaCodigoNuevo, ResultVO<TarifaMensajeroVO> r0, ProgresoVO _p)
        {
            TarifaMensajeroNacionalLineasBLL bll = new TarifaMensajeroNacionalLineasBLL();
            // Progress counters are reset for this list, and Maximo is set to its size. Porcentaje
            // is set to zero here and is not changed again in this method.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = Lst.Count;
            int c1 = 0;
            for (int i = 0; i < Lst.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador++;
                // The row text is built before the line is changed, so it shows the source tariff
                // code, not the new one.
                string m = string.Format(@"Linea: {0} Art:{1} {2} {3:0.00}", Lst[i].TarifaCodigo, Lst[i].ArticuloCodigo,
                    Lst[i].Transito, Lst[i].Valor);

                // Each source line is changed in place, so the caller's list ends up carrying the
                // new tariff code.
                Lst[i].Id = 0;
                Lst[i].TarifaCodigo = _TarifaCodigoNuevo;

                ResultVO<TarifaMensajeroNacionalLineaVO> grabarNacional = bll.Grabar(Lst[i], null);
                if (!grabarNacional.Ok)
                {
                    // A failed row is logged with the save message followed by "-Fila:" and the
                    // row text; the loop then moves on to the next line.
                    _p.ErrorAdd(grabarNacional.Message + "-Fila: " + m);
                    r0.Ok = false;
                    continue;
                }
                _p.InfoAdd(m);
                r0.Value.Nacionales.Add(grabarNacional.Value);
                c1++;
            }
            // Counts only successful saves: with 3 lines and the second failing, this logs "Linea
            // de tarifa creadas: 2".
            string r = string.Format("Linea de tarifa creadas: {0}", c1);
            _p.InfoAdd(r);
        }

        void UrbDup(BindingList<TarifaMensajeroUrbanoLineaVO> Lst, string _TarifaCodigoNuevo, ResultVO<TarifaMensajeroVO> r0, ProgresoVO _p)
        {
            TarifaMensajeroUrbanoLineasBLL bll = new TarifaMensajeroUrbanoLineasBLL();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = Lst.Count;
            int c1 = 0;
            for (int i = 0; i < Lst.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador++;
                // Works like NacDup, but the row text also carries the vehicle and element codes.
                string m = string.Format(@"Linea: {0} Art:{1} Veh:{2} Vol:{3} {4:0.00}", Lst[i].TarifaCodigo, Lst[i].ArticuloCodigo,
                        Lst[i].VehiculoCodigo, Lst[i].ElementoCodigo, Lst[i].Valor);

                Lst[i].Id = 0;
                Lst[i].TarifaCodigo = _TarifaCodigoNuevo;

                ResultVO<TarifaMensajeroUrbanoLineaVO> grabarUrbano = bll.Grabar(Lst[i], null);
                if (!grabarUrbano.Ok)
                {
                    _p.ErrorAdd(grabarUrbano.Message + "-Fila: " + m);
                    r0.Ok = false;
                    continue;
                }
                _p.InfoAdd(m);
                r0.Value.Urbanos.Add(grabarUrbano.Value);
                c1++;
            }
            string r = string.Format("Linea de tarifa creadas: {0}", c1);
            _p.InfoAdd(r);
        }

        public ResultVO GrabarDeImportar(TarifaMensajeroVO _tar, TransaccionVO _tx = null)
        {
            ResultVO r = new ResultVO();
            // The result starts as failed and is only set to Ok once every line has saved without
            // error.
            r.Ok = false;
            _tar.Id = 0;
            string strErrores = string.Empty;
            TarifaMensajeroNacionalLineasBLL bllNac = new TarifaMensajeroNacionalLineasBLL();
            TarifaMensajeroUrbanoLineasBLL bllUrb = new TarifaMensajeroUrbanoLineasBLL();
            // The existence check is not given _tx, unlike the inserts and line saves below.
            ResultVO<TarifaMensajeroVO> r0 = Existe(_tar.TarifaMensajeroCodigo, 0);
            if (!r0.Ok)
            {
                r.Ok = false;
                r.Message = "Gra imp,Ex:" + r0.Message;
                return r;
            }
            if (r0.Procesados > 0)
            {
                r.Ok = false;
                r.Message = "Gra imp,Ex:Ya existe";
                return r;
            }
            // graba cabecera
            ResultVO<TarifaMensajeroVO> r1 = _dal.Insertar(_tar, _tx);
            if (!r1.Ok)
            {
                r.Ok = false;
                r.Message = "Gra imp:" + r1.Message;
                return r;
            }

            // graba lineas nacionales
            for (int i = 0; i < _tar.Nacionales.Count; i++)
            {
                // Lines keep whatever TarifaCodigo they arrived with; only their Id is cleared.
                _tar.Nacionales[i].Id = 0;
                ResultVO<TarifaMensajeroNacionalLineaVO> grabarNac = bllNac.Grabar(_tar.Nacionales[i], _tx);
                if (!grabarNac.Ok)
                {
                    // Errors are collected so that every line is still attempted; each message
                    // starts on a new line.
                    strErrores += Environment.NewLine + grabarNac.Message;
                }
            }

            // graba lineas urbanas
            for (int i = 0; i < _tar.Urbanos.Count; i++)
            {
                _tar.Urbanos[i].Id = 0;
                ResultVO<TarifaMensajeroUrbanoLineaVO> grabarUrb = bllUrb.Grabar(_tar.Urbanos[i], _tx);
                if (!grabarUrb.Ok)
                {
                    strErrores += Environment.NewLine + grabarUrb.Message;
                }
            }
            // One failed line of either kind makes the whole import report failure, although the
            // header and the other lines were already written.
            if (!string.IsNullOrWhiteSpace(strErrores))
            {
                r.Ok = false;
                r.Message = "Gra imp:" + strErrores;
            }
            else
            {
                r.Ok = true;
            }
            return r;
        }

        public virtual ResultVO BorrarTarifaMensajero(String _TarifaCodigo, TransaccionVO _tx = null)
        {
            return ((TarifaMensajerosDAL)_dal).BorrarTarifaMensajero(_TarifaCodigo, _tx);
        }
        public virtual ResultVO BorrarTarifaMensajeroNacional(String _TarifaCodigo, TransaccionVO _tx = null)
        {
            return ((TarifaMensajerosDAL)_dal).BorrarTarifaMensajeroNacional(_TarifaCodigo, _tx);
        }
        public virtual ResultVO BorrarTarifaMensajeroUrbanos(String _TarifaCodigo, TransaccionVO _tx = null)
        {
            return ((TarifaMensajerosDAL)_dal).BorrarTarifaMensajeroUrbanos(_TarifaCodigo, _tx);
        }

        public void BorrarTarifaCompleta(PersoTarfVO _Tarifa, ProgresoVO _p)
        {
            // The header, national lines and urban lines are deleted in that order, all inside one
            // ReadUncommitted transaction.
            using (ResultVO<TransaccionVO> r0 = TransaccionIniciar(IsolationLevel.ReadUncommitted, null, true))
            {
                if (!r0.Ok)
                {
                    _p.ErrorAdd(r0.Message);
                    // Final is called before every early return, so the progress object is closed
                    // on every path.
                    _p.Final();
                    return;
                }

                string s = "Tarifa de mensajero:" + _Tarifa.TarifaCodigo + " " + _Tarifa.TarifaNombre;
                ResultVO r1 = BorrarTarifaMensajero(_Tarifa.TarifaCodigo, r0.Value);
                if (!r1.Ok)
                {
                    _p.ErrorAdd(s + "-Err: " + r1.Message);
                    _p.Final();
                    return;
                }
                // Every successful step logs the same "-Correcto" text, so the log shows one such
                // entry per completed delete.
                _p.InfoAdd(s + "-Correcto");

                ResultVO r2 = BorrarTarifaMensajeroNacional(_Tarifa.TarifaCodigo, r0.Value);
                if (!r2.Ok)
                {
                    _p.ErrorAdd(s + "-Err: " + r2.Message);
                    _p.Final();
                    return;
                }
                _p.InfoAdd(s + "-Correcto");

                ResultVO r3 = BorrarTarifaMensajeroUrbanos(_Tarifa.TarifaCodigo, r0.Value);
                if (!r3.Ok)
                {
                    _p.ErrorAdd(s + "-Err: " + r3.Message);
                    _p.Final();
                    return;
                }
                _p.InfoAdd(s + "-Correcto");
                // The transaction is finalized with true only when all three deletes succeed; the
                // early returns leave the using block without this call.
                TransaccionFinalizar(true, r0.Value);
            }
            _p.Final();
        }
    }
}
