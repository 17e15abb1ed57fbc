/*
 * Business rules for collections (cobros) against a person's advances (anticipos). Simple lookups
 * and deletions pass to PersonaAnticipoCobrosDAL, and two bulk routines report through a
 * ProgresoVO. BorradoMasivoPorId deletes the given cobros one by one inside a single
 * ReadUncommitted transaction, which it opens here and closes with TransaccionFinalizar after the
 * loop. CobradosMasivosPorFactura instead writes one new cobro for each advance's pending amount,
 * saving each on its own with no transaction. Both reset the progress counters, check EsCancelar
 * before each item, log each item's outcome, and call Final at the end of a normal run.
 */
using System;
using System.ComponentModel;
using System.Data;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class PersonaAnticipoCobrosBLL : BaseBLL<PersonaAnticipoCobroVO>
    {
        public PersonaAnticipoCobrosBLL()
        {
        }
        public override ResultVO Init()
        {
            return BaseInit(new PersonaAnticipoCobrosDAL());
        }
        public string Msg(PersonaAnticipoVO _p)
        {
            // Describes an advance for progress messages. N2 formats the amount with two decimals
            // in the current culture, so 1234.5 becomes 1,234.50 in an English culture.
            return String.Format("id={0} Albaran={1} Persona={2} Anticipo={3}", _p.Id, _p.AnticipoNumero, _p.PersonaCodigo, _p.Anticipo.ToString("N2"));
        }
        public string Msg(PersonaAnticipoCobroVO _p)
        {
            return String.Format("id={0} Albaran={1} Persona={2} Importe={3}", _p.Id, _p.AnticipoNumero, _p.PersonaCodigo, _p.Importe.ToString("N2"));
        }
        #region [MisProcedimientos]
        public ResultVO<PersonaAnticipoCobroVO> BuscarPorCodigo(string _Codigo)
        {
            return ((PersonaAnticipoCobrosDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((BaseDAL<PersonaAnticipoCobroVO>)(PersonaAnticipoCobrosDAL)_dal).ListadoReducidoPorActivo(_Activos, null);
        }
        public ResultVO<PersonaAnticipoCobroVO> Existe(string _Codigo, long _Id)
        {
            return ((PersonaAnticipoCobrosDAL)_dal).Existe(_Codigo, _Id);
        }

        public ResultVO<BindingList<PersonaAnticipoCobroVO>> ListadocPorPersonaCodigoAnticipoNumero(string _PersonaCodigo, long _AnticipoNumero)
        {
            return ((PersonaAnticipoCobrosDAL)_dal).ListadocPorPersonaCodigoAnticipoNumero(_PersonaCodigo, _AnticipoNumero);
        }
        public ResultVO<bool> BorrarPorAnticipoNumeroPersonaCodigo(long _AnticipoNumero, string _PersonaCodigo, TransaccionVO _tx)
        {
            return ((PersonaAnticipoCobrosDAL)_dal).BorrarPorAnticipoNumeroPersonaCodigo(_AnticipoNumero, _PersonaCodigo, _tx);
        }
        public void BorradoMasivoPorId(BindingList<PersonaAnticipoCobroVO> _lst, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;
            int iCnt = 0;
            // One transaction covers all the deletions. If it cannot start, the error is logged
            // and the method returns without touching any cobro.
            using (ResultVO<TransaccionVO> resTx = TransaccionIniciar(IsolationLevel.ReadUncommitted, null, true))
            {
                if (!resTx.Ok)
                {
                    _p.ErrorAdd("Error:" + resTx.Message);
                    return;
                }
                _p.TransVO = resTx.Value;
                for (int i = 0; i < _lst.Count; i++)
                {
                    if (_p.EsCancelar)
                    {
                        break;
                    }
                    _p.Contador = _p.Contador + 1;
                    string sMsg = string.Format("Albaran={0} Persona={1} Importe={2}", _lst[i].AnticipoNumero, _lst[i].PersonaCodigo, _lst[i].Importe.ToString("N2"));
                    // A failed deletion is logged and the loop goes on; iCnt counts only the
                    // successful ones.
                    ResultVO aux = Borrar(_lst[i].Id, resTx.Value);
                    if (!aux.Ok)
                    {
                        _p.ErrorAdd(sMsg + ":" + aux.Message);
                    }
                    else
                    {
                        iCnt++;
                        _p.InfoAdd(sMsg + ". Borrado.");
                    }
                }
                // TransaccionFinalizar is called once after the loop, including when some
                // deletions failed or EsCancelar stopped the loop early.
                ResultVO resFin = TransaccionFinalizar(true, resTx.Value);
                if (!resFin.Ok)
                {
                    _p.ErrorAdd("Error:" + resFin.Message);
                }
                else
                {
                    _p.InfoAdd("Ok. Anticipo-Cobro borrados: " + iCnt.ToString());
                }
            }
            _p.Final();
        }
        public void CobradosMasivosPorFactura(BindingList<PersonaAnticipoVO> _Lst, string _Concepto, DateTime _FechaDelCobro, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio");
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            int iCnt = 0;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador = _p.Contador + 1;
                string sMsg = Msg(_Lst[i]);
                // Only an exact zero is skipped; such an advance is logged as an alert and is not
                // counted.
                if (_Lst[i].Pendiente == 0)
                {
                    _p.AlertaAdd(sMsg + " Pendiente = 0. El Anticipo ya está totalmente cobrado. No se ha realizado el cobro.");
                    continue;
                }
                PersonaAnticipoCobroVO tmp = new PersonaAnticipoCobroVO();
                tmp.AnticipoNumero = _Lst[i].AnticipoNumero;
                tmp.PersonaCodigo = _Lst[i].PersonaCodigo;
                // The cobro takes the whole pending amount, so Pendiente 150.00 gives a cobro of
                // 150.00.
                tmp.Importe = _Lst[i].Pendiente;
                // With no concept given, the concept is built from the advance description plus
                // today's date as dd/MM/yyyy, and the cobro keeps the advance's own Fecha.
                // Otherwise _Concepto and _FechaDelCobro are used for every cobro.
                if (string.IsNullOrWhiteSpace(_Concepto))
                {
                    tmp.Concepto = _Lst[i].Descripcion + " Cobrado " + DateTime.Now.ToString("dd/MM/yyyy");
                    tmp.Fecha = _Lst[i].Fecha;
                }
                else
                {
                    tmp.Concepto = _Concepto;
                    tmp.Fecha = _FechaDelCobro;
                }
                tmp.Importe = _Lst[i].Pendiente;
                // Each cobro is saved on its own with a null transaction; a failure is logged and
                // the loop moves on to the next advance.
                ResultVO aux = Grabar(tmp, null);
                if (!aux.Ok)
                {
                    _p.ErrorAdd(sMsg + ". Error al grabar: " + aux.Message);
                }
                else
                {
                    iCnt++;
                    _p.InfoAdd(sMsg + ". Cobrado OK.");
                }
            }
            // The summary counts only saved cobros, not skipped or failed advances, and it is
            // still written after a cancel.
            _p.InfoAdd("Ok. Anticipos Cobrados: " + iCnt.ToString());
            _p.Final();
        }
        #endregion
    }
}
