/*
 * Builds daily reports of how many bultos on outgoing albaranes were scanned, on top of a
 * PuntoControlesDAL that most methods call straight through to. Each report method takes albaranes
 * from AlbaranesBLL or the DAL and expands them into one PuntoControlVO per bulto, numbered from
 * 1. It copies scan data onto those entries by matching albarán and bulto number against the day's
 * readings. It then raises the Leidos counter of each report row by the number of its bultos whose
 * FechaHora year is not 1900. Every step yields a ResultVO, and the first one with Ok false ends
 * the method with its Message passed on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.BLL
{
    public class PuntoControlesBLL : BaseBLL<PuntoControlVO>
    {
        #region PUBLIC MEMBERS

        public PuntoControlesBLL()
        {
        }

        public override ResultVO Init()
        {
            // Hands a new PuntoControlesDAL to BaseInit; every other method casts _dal to
            // PuntoControlesDAL, so a different DAL type there would make those casts throw
            // InvalidCastException.
            return base.BaseInit(new PuntoControlesDAL());
        }

        public ResultVO<PuntoControlVO> BuscarPorCodigo(string _Codigo)
        {
            return ((PuntoControlesDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            // Casts down to PuntoControlesDAL and back up to BaseDAL<PuntoControlVO>, so the base
            // class's ListadoReducidoPorActivo is the one called, with _Activos passed through.
            return ((BaseDAL<PuntoControlVO>)(PuntoControlesDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<BindingList<PuntoControlVO>> ListadoBultosPorFecha(DateTime _Fecha)
        {
            return ((PuntoControlesDAL)_dal).ListadoBultosPorFecha(_Fecha);
        }

        public ResultVO<BindingList<PuntoControlVO>> ListadoBultosPorFechaCliente(DateTime _Fecha, string _ClienteCodigo)
        {
            return ((PuntoControlesDAL)_dal).ListadoBultosPorFechaCliente(_Fecha, _ClienteCodigo);
        }

        /// <summary>
        /// Returns the DAL's control rows for the day, each with Leidos raised by the scanned
        /// bultos that share its client and department code.
        /// </summary>
        public ResultVO<BindingList<LecturaControlVO>> ListadoLecturasControlPorFecha(DateTime _Fecha)
        {
            // Starts as success; any failing step below sets Ok to false, copies that step's
            // Message and returns with Value left unset.
            ResultVO<BindingList<LecturaControlVO>> res = new ResultVO<BindingList<LecturaControlVO>>();
            res.Ok = true;

            AlbaranesBLL b = new AlbaranesBLL();
            // Only Salida albaranes for the date part of _Fecha are fetched, while
            // ListadoBultosPorFecha below receives _Fecha with its time unchanged.
            ResultVO<BindingList<AlbaranVO>> alb = b.ListadocPorFechaTransitos(_Fecha.Date, TransitoTipoEn.Salida);
            if (!alb.Ok)
            {
                res.Ok = false;
                res.Message = alb.Message;
                return res;
            }

            ResultVO<BindingList<PuntoControlVO>> bul = this.ListadoBultosPorFecha(_Fecha);
            if (!bul.Ok)
            {
                res.Ok = false;
                res.Message = bul.Message;
                return res;
            }

            // Builds one expected entry per bulto: an albarán with Bultos = 3 yields entries
            // numbered 1, 2 and 3, and Bultos of 0 or less yields none, so that albarán adds
            // nothing to any count.
            List<PuntoControlVO> BulALb = new List<PuntoControlVO>();
            for (int i = 0; i < alb.Value.Count; i++)
            {
                for (int j = 0; j < alb.Value[i].Bultos; j++)
                {
                    PuntoControlVO nuevo = new PuntoControlVO();
                    nuevo.ClienteCodigo = alb.Value[i].ClienteCodigo;
                    nuevo.ClienteNombre = alb.Value[i].ClienteNombre;
                    nuevo.DptoCodigo = alb.Value[i].DepartamentoCodigo;
                    nuevo.Albaran = alb.Value[i].Albaran;
                    nuevo.Bulto = j + 1;
                    BulALb.Add(nuevo);
                }
            }

            // Compares every expected bulto with every reading, so the cost grows as their
            // product; when several readings share an albarán and bulto number, the last one in
            // the list wins because each match overwrites the four fields.
            for (int i = 0; i < BulALb.Count; i++)
            {
                for (int j = 0; j < bul.Value.Count; j++)
                {
                    if (BulALb[i].Albaran == bul.Value[j].Albaran && BulALb[i].Bulto == bul.Value[j].Bulto)
                    {
                        BulALb[i].FechaHora = bul.Value[j].FechaHora;
                        BulALb[i].AgenciaOrigen = bul.Value[j].AgenciaOrigen;
                        BulALb[i].AgenciaDestino = bul.Value[j].AgenciaDestino;
                        BulALb[i].CodigoBarra = bul.Value[j].CodigoBarra;
                    }
                }
            }

            // These rows are what the method returns, and LeidosContar changes their Leidos values
            // in place rather than building new objects.
            ResultVO<BindingList<LecturaControlVO>> ent = ((PuntoControlesDAL)_dal).ListadoLecturasControlPorFecha(_Fecha);
            if (!ent.Ok)
            {
                res.Ok = false;
                res.Message = ent.Message;
                return res;
            }
            for (int i = 0; i < ent.Value.Count; i++)
            {
                LeidosContar(ent.Value[i], BulALb);
            }

            res.Value = ent.Value;
            return res;
        }

        /// <summary>
        /// Adds one to _Lectu.Leidos for each bulto with the same client and department code whose
        /// FechaHora year is not 1900. Leidos is never reset here, so counting starts from the
        /// value the DAL supplied. For example, if four bultos match and one still has a 1900
        /// FechaHora, Leidos rises by 3.
        /// </summary>
        private void LeidosContar(LecturaControlVO _Lectu, List<PuntoControlVO> _Bultos)
        {
            for (int i = 0; i < _Bultos.Count; i++)
            {
                if (_Bultos[i].ClienteCodigo == _Lectu.ClienteCodigo && _Bultos[i].DptoCodigo == _Lectu.DptoCodigo)
                {
                    if (_Bultos[i].FechaHora.Year != 1900)
                        _Lectu.Leidos++;
                }
            }
        }



        public ResultVO<BindingList<LecturasRutasVO>> ListadoLecturasPorRutasPorFecha(DateTime _Fecha)
        {
            // With no DAL this returns a ResultVO built from true and an empty message, so callers
            // see success without any query; otherwise the date is cut to its day before the call.
            if (_dal != null)
                return ((PuntoControlesDAL)_dal).ListadoLecturasPorRutasPorFecha(_Fecha.Date);
            else
                return new ResultVO<BindingList<LecturasRutasVO>>(true, "");
        }



        public ResultVO<int> TotalLecturasPorRutasPorFecha(int _RutaCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Passes the route code, the date and the optional transaction straight to the DAL;
            // _tx defaults to null.
            return ((PuntoControlesDAL)_dal).TotalLecturasPorRutasPorFecha(_RutaCodigo, _Fecha, _tx);
        }

        public ResultVO<List<CodDescCantVO>> TotalLecturasPorRutasPorFecha(DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Reaching _dal through the type name compiles only because the field is static, so
            // every BaseBLL<PuntoControlVO> instance shares it.
            return ((PuntoControlesDAL)BaseBLL<PuntoControlVO>._dal).TotalLecturasPorRutasPorFecha(_Fecha, _tx);
        }

        public ResultVO<long> LecturasTotalPorFecha(DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Forwards the date and the optional transaction to the DAL unchanged, returning its
            // ResultVO<long> as is.
            return ((PuntoControlesDAL)_dal).LecturasTotalPorFecha(_Fecha, _tx);
        }



        #endregion

        #region CLIENTES BUENOS

        /// <summary>
        /// Follows the same flow as ListadoLecturasControlPorFecha restricted to one client: its
        /// Salida albaranes, its bulto readings and its control rows.
        /// </summary>
        public ResultVO<BindingList<LecturaControlVO>> ListadoLecturasControlPorFechaYCliente(DateTime _Fecha, string _ClienteCodigo)
        {
            ResultVO<BindingList<LecturaControlVO>> res = new ResultVO<BindingList<LecturaControlVO>>();
            res.Ok = true;

            // A null, empty or whitespace client code fails before any query, with Ok false and
            // this message.
            if (String.IsNullOrWhiteSpace(_ClienteCodigo))
            {
                res.Ok = false;
                res.Message = "Debe seleccionar un cliente en concreto";
                return res;
            }

            AlbaranesBLL b = new AlbaranesBLL();

            ResultVO<BindingList<AlbaranVO>> alb = b.ListadocPorFechaTransitoClienteCodigo(
                _Fecha.Date, TransitoTipoEn.Salida, _ClienteCodigo);

            if (!alb.Ok)
            {
                res.Ok = false;
                res.Message = alb.Message;
                return res;
            }

            BindingList<AlbaranVO> alba = alb.Value;

            // Receives _Fecha with its time, while the albarán query above uses only the date
            // part.
            ResultVO<BindingList<PuntoControlVO>> pun = this.ListadoBultosPorFechaCliente(_Fecha, _ClienteCodigo);
            if (!pun.Ok)
            {
                res.Ok = false;
                res.Message = pun.Message;
                return res;
            }

            BindingList<PuntoControlVO> punt = pun.Value;

            List<PuntoControlVO> BulALb = new List<PuntoControlVO>();
            for (int i = 0; i < alba.Count; i++)
            {
                for (int j = 0; j < alba[i].Bultos; j++)
                {
                    PuntoControlVO nuevo = new PuntoControlVO();
                    nuevo.ClienteCodigo = alba[i].ClienteCodigo;
                    nuevo.ClienteNombre = alba[i].ClienteNombre;
                    nuevo.DptoCodigo = alba[i].DepartamentoCodigo;
                    nuevo.Albaran = alba[i].Albaran;
                    nuevo.Bulto = j + 1;
                    BulALb.Add(nuevo);
                }
            }

            for (int i = 0; i < BulALb.Count; i++)
            {
                for (int j = 0; j < punt.Count; j++)
                {
                    if (BulALb[i].Albaran == punt[j].Albaran && BulALb[i].Bulto == punt[j].Bulto)
                    {
                        BulALb[i].FechaHora = punt[j].FechaHora;
                        BulALb[i].AgenciaOrigen = punt[j].AgenciaOrigen;
                        BulALb[i].AgenciaDestino = punt[j].AgenciaDestino;
                        BulALb[i].CodigoBarra = punt[j].CodigoBarra;
                    }
                }
            }

            // The returned rows come from this call; LeidosContar raises their Leidos in place
            // once the bultos carry their readings.
            ResultVO<BindingList<LecturaControlVO>> ent =
                ((PuntoControlesDAL)_dal).ListadoLecturasControlPorFechaYCliente(_Fecha, _ClienteCodigo);
            if (!ent.Ok)
            {
                res.Ok = false;
                res.Message = ent.Message;
                return res;
            }

            for (int i = 0; i < ent.Value.Count; i++)
            {
                LeidosContar(ent.Value[i], BulALb);
            }

            res.Value = ent.Value;
            return res;

        }


        /// <summary>
        /// Returns the DAL's albarán rows for one client and day, each with Leidos raised by the
        /// number of its own bultos that have a reading.
        /// </summary>
        public ResultVO<BindingList<AlbPunCtrlVO>> ListadoAlbaranesPorClienteYFecha(string _ClienteCodigo, DateTime _Fecha)
        {
            ResultVO<BindingList<AlbPunCtrlVO>> res = new ResultVO<BindingList<AlbPunCtrlVO>>();
            res.Ok = true;

            if (String.IsNullOrWhiteSpace(_ClienteCodigo))
            {
                res.Ok = false;
                res.Message = "Debe seleccionar un cliente en concreto";
                return res;
            }

            // The DAL call receives only the date part of _Fecha, unlike the readings query below.
            ResultVO<BindingList<AlbPunCtrlVO>> alb = ((PuntoControlesDAL)_dal).ListadoAlbaranesPorClienteYFechas(_ClienteCodigo, _Fecha.Date);
            if (!alb.Ok)
            {
                res.Ok = false;
                res.Message = alb.Message;
                return res;
            }
            BindingList<AlbPunCtrlVO> alba = alb.Value;

            ResultVO<BindingList<PuntoControlVO>> pun = this.ListadoBultosPorFechaCliente(_Fecha, _ClienteCodigo);
            if (!pun.Ok)
            {
                res.Ok = false;
                res.Message = pun.Message;
                return res;
            }
            BindingList<PuntoControlVO> punt = pun.Value;

            // ClienteNombre is not copied here, and the AlbPunCtrlVO overload of LeidosContar
            // matches on Albaran alone.
            List<PuntoControlVO> BulALb = new List<PuntoControlVO>();
            for (int i = 0; i < alba.Count; i++)
            {
                for (int j = 0; j < alba[i].Bultos; j++)
                {
                    PuntoControlVO nuevo = new PuntoControlVO();
                    nuevo.ClienteCodigo = alba[i].ClienteCodigo;
                    nuevo.DptoCodigo = alba[i].DepartamentoCodigo;
                    nuevo.Albaran = alba[i].Albaran;
                    nuevo.Bulto = j + 1;
                    BulALb.Add(nuevo);
                }
            }

            for (int i = 0; i < BulALb.Count; i++)
            {
                for (int j = 0; j < punt.Count; j++)
                {
                    if (BulALb[i].Albaran == punt[j].Albaran && BulALb[i].Bulto == punt[j].Bulto)
                    {
                        BulALb[i].FechaHora = punt[j].FechaHora;
                        BulALb[i].AgenciaOrigen = punt[j].AgenciaOrigen;
                        BulALb[i].AgenciaDestino = punt[j].AgenciaDestino;
                        BulALb[i].CodigoBarra = punt[j].CodigoBarra;
                    }
                }
            }

            // Calls the AlbPunCtrlVO overload, chosen by the argument type, so counting is per
            // albarán rather than per client and department.
            for (int i = 0; i < alba.Count; i++)
            {
                LeidosContar(alba[i], BulALb);
            }

            // Returns the same list that came from the DAL, its rows changed in place.
            res.Value = alba;
            return res;

        }

        /// <summary>
        /// Adds one to _Lectu.Leidos for each bulto of the same albarán whose FechaHora year is not
        /// 1900. For example, an albarán with Bultos = 4 where bultos 1 and 2 took readings with a
        /// non-1900 FechaHora and bultos 3 and 4 stayed at 1900 gains 2.
        /// </summary>
        private void LeidosContar(AlbPunCtrlVO _Lectu, List<PuntoControlVO> _Bultos)
        {
            for (int i = 0; i < _Bultos.Count; i++)
            {
                if (_Bultos[i].Albaran == _Lectu.Albaran)
                {
                    if (_Bultos[i].FechaHora.Year != 1900)
                        _Lectu.Leidos++;
                }
            }
        }

        #endregion
    }
}
