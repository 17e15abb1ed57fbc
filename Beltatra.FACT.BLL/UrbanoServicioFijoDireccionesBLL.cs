using System;
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Direcciones de un servicio urbano fijo: el mismo trabajo que LLamadaDireccionesBLL hace con
    /// las direcciones de una llamada, sobre UrbanoServicioFijoDireccionesDAL.
    /// </summary>
    public class UrbanoServicioFijoDireccionesBLL : BaseBLL<UrbanoServicioFijoDireccionVO>
    {
        public UrbanoServicioFijoDireccionesBLL() : base()
        {
        }

        public override ResultVO Init()
        {
            return BaseInit(new UrbanoServicioFijoDireccionesDAL());
        }

        /// <summary>
        /// Prefijo de los mensajes de progreso.
        /// </summary>
        public string Msg(UrbanoServicioFijoDireccionVO _p)
        {
            return string.Format("UrbanoFijoNumero:{0} ClienteCodigo:{1} Direccion:{2} ServicioHora:{3}",
                _p.UrbanoFijoNumero,
                _p.ClienteCodigo,
                _p.Direccion,
                _p.ServicioHora.ToString("dd/MM/yy HH:mm"));
        }

        #region Buscar
        public ResultVO<UrbanoServicioFijoDireccionVO> BuscarLLamadaDireccionPorId(long _Id, TransaccionVO _tx = null)
        {
            return ((UrbanoServicioFijoDireccionesDAL)_dal).BuscarLLamadaDireccionPorId(_Id, _tx);
        }
        #endregion

        #region Listados
        public ResultVO<BindingList<UrbanoServicioFijoDireccionVO>> ListadoPorLLamadaNumero(long _UrbanoFijoNumero, TransaccionVO _tx = null)
        {
            return ((UrbanoServicioFijoDireccionesDAL)_dal).ListadoPorLLamadaNumero(_UrbanoFijoNumero, _tx);
        }

        public ResultVO<BindingList<UrbanoServicioFijoDireccionVO>> ListadoPorLLamdaNumeros(long[] _UrbanoFijoNumeros)
        {
            return ((UrbanoServicioFijoDireccionesDAL)_dal).ListadoPorLLamdaNumeros(_UrbanoFijoNumeros);
        }
        #endregion

        #region Actualizar
        public virtual ResultVO ActualizarOrden(long _Id, int _Orden, TransaccionVO _tx = null)
        {
            return ((UrbanoServicioFijoDireccionesDAL)_dal).ActualizarOrden(_Id, _Orden, _tx);
        }

        /// <summary>
        /// Reparte _MinutosTotal a partes iguales entre las direcciones, desde la hora actual.
        /// </summary>
        public void TiempoAsignarGlobalMarivo(BindingList<UrbanoServicioFijoDireccionVO> _lst, int _MinutosTotal, ProgresoVO _p)
        {
            if (_lst == null || _lst.Count < 1) return;
            double Minutos = (double)_MinutosTotal / _lst.Count;
            TiempoAsignar(_lst, DateTime.Now.AddMinutes(Minutos), Minutos, null, _p);
        }

        /// <summary>
        /// Cada dirección recibe la hora de la anterior más _MinutoCadaDireccion, desde la hora actual.
        /// </summary>
        public void TiempoAsignarMinutoCadaDireccionMarivo(BindingList<UrbanoServicioFijoDireccionVO> _lst, int _MinutoCadaDireccion, ProgresoVO _p)
        {
            TiempoAsignar(_lst, DateTime.Now.AddMinutes(_MinutoCadaDireccion), _MinutoCadaDireccion, null, _p);
        }

        /// <summary>
        /// La primera dirección recibe _Ini, la última _Fin y las demás intervalos iguales.
        /// </summary>
        public void TiempoAsignarIniFinMarivo(BindingList<UrbanoServicioFijoDireccionVO> _lst, DateTime _Ini, DateTime _Fin, ProgresoVO _p)
        {
            if (_lst == null || _lst.Count < 1) return;
            TiempoAsignar(_lst, _Ini, (_Fin - _Ini).TotalMinutes / _lst.Count, _Fin, _p);
        }

        /// <summary>
        /// Pone la hora de servicio y la hora límite de cada dirección: la primera _Primera, cada una
        /// de las siguientes _Minutos más, y la última _Ultima cuando se da.
        /// </summary>
        private void TiempoAsignar(BindingList<UrbanoServicioFijoDireccionVO> _lst, DateTime _Primera, double _Minutos, DateTime? _Ultima, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;
            int Cant = 0;
            DateTime HoraServicio = _Primera;
            for (int i = 0; i < _lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador += 1;
                string msg = Msg(_lst[i]);
                if (i > 0)
                {
                    HoraServicio = (_Ultima.HasValue && i + 1 == _lst.Count) ? _Ultima.Value : HoraServicio.AddMinutes(_Minutos);
                }
                ResultVO Next_rs = ((UrbanoServicioFijoDireccionesDAL)_dal).ActualizarServicioHoraServicioLimite(HoraServicio, HoraServicio, _lst[i].Id);
                if (!Next_rs.Ok)
                {
                    _p.ErrorAdd(msg + " - " + Next_rs.Message);
                    continue;
                }
                Cant += 1;
                _p.InfoAdd(msg + " - Hora Actualizada");
            }
            _p.InfoAdd("Total Actualizadas: " + Cant.ToString());
            _p.Final();
        }
        #endregion

        #region Borrar
        public ResultVO BorraPorUrbanoServicioFijoNumero(long _UrbanoFijoNumero, TransaccionVO _tx = null)
        {
            return ((UrbanoServicioFijoDireccionesDAL)_dal).BorraPorUrbanoServicioFijoNumero(_UrbanoFijoNumero, _tx);
        }

        /// <summary>
        /// Borra las direcciones dadas en una sola transacción; la que falla se anota y se salta.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<UrbanoServicioFijoDireccionVO> _lst, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;
            int Cant = 0;
            using (ResultVO<TransaccionVO> rsTx = TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted, null, true))
            {
                if (!rsTx.Ok)
                {
                    _p.ErrorAdd("Iniciar Transacción " + rsTx.Message);
                    return;
                }
                _p.TransVO = rsTx.Value;
                for (int i = 0; i < _lst.Count; i++)
                {
                    if (_p.EsCancelar) break;
                    _p.Contador += 1;
                    string msg = Msg(_lst[i]);
                    ResultVO Next_rs = Borrar(_lst[i].Id, rsTx.Value);
                    if (!Next_rs.Ok)
                    {
                        _p.ErrorAdd(msg + " - " + Next_rs.Message);
                        continue;
                    }
                    Cant += 1;
                    _p.InfoAdd(msg + " - Borrada");
                }
                TransaccionFinalizar(true, rsTx.Value);
            }
            _p.InfoAdd("Total Borradas: " + Cant.ToString());
            _p.Final();
        }
        #endregion
    }
}
