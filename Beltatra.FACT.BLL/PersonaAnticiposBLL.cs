/*
 * Data access for advances (PersonaAnticipoVO) goes through a DAL that the class receives at Init.
 * Most methods cast _dal to PersonaAnticiposDAL and forward to it, some with an optional
 * transaction. BorradoMasivoPorId is the one method with its own logic. It opens a single
 * transaction and first deletes each advance's collections through PersonaAnticipoCobrosBLL, then
 * the advance itself. It reports progress, info and errors through the shared ProgresoVO and
 * finishes the transaction at the end.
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
    public class PersonaAnticiposBLL : BaseBLL<PersonaAnticipoVO>
    {
        public PersonaAnticiposBLL()
        {
        }
        public override ResultVO Init()
        {
            // The methods below cast _dal to PersonaAnticiposDAL, which matches the DAL handed
            // over here.
            return BaseInit(new PersonaAnticiposDAL());
        }
        public string Msg(PersonaAnticipoVO _p)
        {
            // Only the id and active flag go into the text, unlike the collections Msg, which
            // shows the amount.
            return String.Format("id={0} activo={1}", _p.Id, _p.Activo);
        }

        #region [MisProcedimientos]

        public ResultVO<PersonaAnticipoVO> BuscarPorCodigo(string _Codigo)
        {
            return ((PersonaAnticiposDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            // No transaction is passed, so this listing runs without one.
            return ((BaseDAL<PersonaAnticipoVO>)(PersonaAnticiposDAL)_dal).ListadoReducidoPorActivo(_Activos, null);
        }
        public ResultVO<PersonaAnticipoVO> Existe(string _Codigo, long _Id)
        {
            return ((PersonaAnticiposDAL)_dal).Existe(_Codigo, _Id);
        }

        /// <summary>
        /// Unlike ListadoPorFechasPersonas, this overload takes no transaction.
        /// </summary>
        public ResultVO<BindingList<PersonaAnticipoVO>> ListadocPorFechas(DateTime _FechaI, DateTime _FechaO)
        {
            return ((PersonaAnticiposDAL)_dal).ListadocPorFechas(_FechaI, _FechaO);
        }
        public ResultVO<BindingList<PersonaAnticipoVO>> ListadoPorFechasPersonas(DateTime _FechaI, DateTime _FechaO, string[] _Personas, TransaccionVO _tx = null)
        {
            return ((PersonaAnticiposDAL)_dal).ListadoPorFechasPersonas(_FechaI, _FechaO, _Personas, _tx);
        }
        public ResultVO<PersonaAnticipoVO> BuscarPorAnticipoNumero(long _AnticipoNumero, TransaccionVO _tx = null)
        {
            return ((PersonaAnticiposDAL)_dal).BuscarPorAnticipoNumero(_AnticipoNumero, _tx);
        }
        /// <summary>
        /// Deletes each advance together with its collections inside one ReadUncommitted
        /// transaction. The transaction is exposed through _p.TransVO.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<PersonaAnticipoVO> _lst, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Maximo is the list size, and Contador rises by one per advance processed, so the two
            // give the progress.
            _p.Maximo = _lst.Count;
            int iCnt = 0;
            // Only a failed advance delete sets this flag. A failed collections delete is reported
            // but leaves it false.
            bool bFallo = false;
            // A single collections BLL is reused for every advance.
            PersonaAnticipoCobrosBLL AnticipoCobrosBLL = new PersonaAnticipoCobrosBLL();
            using (ResultVO<TransaccionVO> resTx = TransaccionIniciar(IsolationLevel.ReadUncommitted, null, true))
            {
                if (!resTx.Ok)
                {
                    _p.ErrorAdd("Error:" + resTx.Message);
                    // This return skips _p.Final(), so the progress is left without its final
                    // call.
                    return;
                }
                // Callers can see the open transaction through _p while the loop runs.
                _p.TransVO = resTx.Value;
                for (int i = 0; i < _lst.Count; i++)
                {
                    // Cancelling stops the loop, but TransaccionFinalizar is still called with
                    // true for the advances already processed.
                    if (_p.EsCancelar)
                    {
                        break;
                    }
                    _p.Contador = _p.Contador + 1;
                    // N2 formats with the current culture, so 1234.5 shows as 1,234.50 under an
                    // English culture.
                    string sMsg = string.Format("Albaran={0} Persona={1} Anticipo={2}", _lst[i].AnticipoNumero, _lst[i].PersonaCodigo, _lst[i].Anticipo.ToString("N2"));
                    // Collections are deleted first, within the same transaction. When this fails,
                    // the advance itself is not deleted.
                    ResultVO<bool> ResCobros = AnticipoCobrosBLL.BorrarPorAnticipoNumeroPersonaCodigo(_lst[i].AnticipoNumero, _lst[i].PersonaCodigo, resTx.Value);
                    if (!ResCobros.Ok)
                    {
                        _p.ErrorAdd(sMsg + ":" + ResCobros.Message);
                    }
                    else
                    {
                        // Borrar gets the same transaction as the collections delete, so both
                        // steps are finished together.
                        ResultVO aux = Borrar(_lst[i].Id, resTx.Value);
                        if (!aux.Ok)
                        {
                            bFallo = true;
                            _p.ErrorAdd(sMsg + ":" + aux.Message);
                        }
                        else
                        {
                            iCnt++;
                            _p.InfoAdd(sMsg + ". Borrado.");
                        }
                    }
                }
                // The flag passed is false when an advance failed after its collections were deleted.
                // iCnt counts only the advances whose own delete succeeded.
                ResultVO resFin = TransaccionFinalizar(!bFallo, resTx.Value);
                if (!resFin.Ok)
                {
                    _p.ErrorAdd("Error:" + resFin.Message);
                }
                else
                {
                    // On any advance failure the reported count is 0, even if others were deleted.
                    // For example, 3 deleted and 1 failed still reports "Anticipos borrados: 0".
                    _p.InfoAdd("Ok. Anticipos borrados: " + (bFallo ? 0 : iCnt).ToString());
                }
            }
            // Final runs after the using block has disposed the transaction result.
            _p.Final();
        }
        #endregion
    }
}
