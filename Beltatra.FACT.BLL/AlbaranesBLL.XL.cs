using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;

using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.BLL;

namespace Beltatra.FACT.BLL{
	public partial class AlbaranesBLL :BaseBLL<AlbaranVO>{
		/// <summary>
		/// Devalora un albaran
		/// </summary>
		public virtual ResultVO<decimal> DevalorarAlbaran(AlbaranVO _Alb, TransaccionVO _tx = null)
		{ 
			TelmedorLog.Trace();
			ResultVO<decimal> r = _dal.DevalorarAlbaran(_Alb, _tx);
                
			return r;
		}

        /// <summary>
        /// Devalora los albaranes indicados
        /// </summary>
        public virtual ResultVO DevalorarAlbaranes(AlbaranVO[] _Albs, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            ResultVO r = _dal.DevalorarAlbaranes(_Albs, _tx);

            return r;
        }

		/// <summary>
		/// Actualiza la expedición y reexpedición en el albaran y sus distribuciones
		/// </summary>
		public virtual ResultVO ActualizarExpedicionReexpedicionYBultos(AlbaranVO _Alb, TransaccionVO _tx = null)
		{ 
			TelmedorLog.Trace();
			ResultVO r = 
				_dal.ActualizarExpedicionReexpedicionYBultos(_Alb, _tx);
			return r;
		}
		
        /// <summary>
		/// Actualiza el estado del albaran
		/// </summary>
		public virtual ResultVO ActualizarEstado(AlbaranVO _Alb, EstadoVO _Estado, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            ResultVO r =
                _dal.ActualizarEstado(_Alb, _Estado, _tx);
			// If the note's own status update fails, the distributions are left untouched and the
			// DAL result is returned as is.
			if (!r.Ok){
                return r;
            }

            // The new status is copied to the note's distributions, so they follow the note
            // without being changed one by one.
            DistribucionesBLL dBLL = new DistribucionesBLL();
            ResultVO<BindingList<DistribucionVO>> dl = dBLL.ListadoPorAlbaran(_Alb.Albaran, _tx);
            if (!dl.Ok){
                return dl;
            }

            foreach (DistribucionVO dv in dl.Value)
            {
                // Distributions whose Transito is Bulto or Expedicion keep their own status. Only
                // the rest get the five status fields of _Estado.
                if (dv.Transito != DistribucionTipoEn.Bulto && dv.Transito != DistribucionTipoEn.Expedicion)
                {
                    dv.Estado = _Estado.Estado;
                    dv.EstadoCentral = _Estado.EstadoCentral;
                    dv.EstadoDetalle = _Estado.EstadoDetalle;
                    dv.EstadoFecha = _Estado.EstadoFecha;
                    dv.EstadoFinal = _Estado.EstadoFinal;
                    ResultVO re = dBLL.EstadoCambiar(dv, _tx);
                    if (!re.Ok)
                    {
                        return re;
                    }
                }
            }

            return new ResultVO(true);
        }

		/// <summary>
		/// Actualiza el uid de expedición del albaran
		/// </summary>
		public virtual ResultVO ActualizarExpedicionUid(AlbaranVO _Alb, string _Uid, TransaccionVO _tx = null)
		{
			TelmedorLog.Trace();
			ResultVO r = 
			_dal.ActualizarExpedicionUid(_Alb, _Uid, _tx);
			return r;
		}
		

		/// <summary>
		/// Actualiza la sociedad del albaran
		/// </summary>
		public virtual ResultVO ActualizarSociedadCodigo(AlbaranVO _Alb, string _SociedadCodigo, TransaccionVO _tx = null)
		{
			TelmedorLog.Trace();
            return _dal.ActualizarSociedadCodigo(_Alb, _SociedadCodigo, _tx);
        }

		public virtual ResultVO ActualizarFacturaNumeroYSociedad(List<long> _Albs, long _facturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
		{
			TelmedorLog.Trace();
            // Ids are sent to the DAL in chunks rather than in one call. An empty list makes no
            // call and returns Ok.
            foreach (var chunk in _Albs.ChunkBy(1000))
            {
                ResultVO r =
                    _dal.ActualizarFacturaNumeroYSociedad(chunk.ToArray(), _facturaNumero, _SociedadCodigo, _tx);
                // Stops at the first failing chunk. Chunks already written stay written unless _tx
                // is rolled back by the caller.
                if (!r.Ok)
                {
                    return r;
                }
            }

            TelmedorLog.Trace();
            return new ResultVO(true);
		}


        /// <summary>
        /// Comprueba si el albaran está activo, facturado... para poder trabajar con él
        /// </summary>
        public static ResultVO NoEsNo(AlbaranVO _a, bool _PermitirCambiosConValoracionManual, ProgresoVO _p, bool _PermiteCambiosEnFacturados = false, bool _PermiteCambiosEnUrbanos = false)
        {
            TelmedorLog.Trace();

            //Devolvemos el objeto
            ResultVO r = new ResultVO();
            //Validamos si el albaran existe y es correcto

            //Damos por válido el resultado
            r.Ok = true;
            // The note number is padded to ten digits for the messages, e.g. 123 gives
            // "0000000123". It is empty when _a is null.
            string alb = _a == null ? String.Empty : _a.Albaran.ToString("0000000000");
            // This check runs before the null check, so it must guard against null itself. It is
            // reported as an alert, not as an error.
            if(_a != null && _a.Transito == TransitoTipoEn.Urbano && !_PermiteCambiosEnUrbanos)
            {
                r.Ok = false;
                r.Message = "El albarán " + alb + " está en transito urbano, no se le pueden hacer cambios";
                if (_p != null)
                {
                    _p.AlertaAdd(r.Message);
                }
                return r;
            }
            if (_a == null)
            {
                r.Ok = false;
                r.Message = "El albarán " + alb + " indicado no es correcto";
                if (_p != null)
                {
                    _p.ErrorAdd(r.Message);
                }
                return r;
            }
            //Validamos que esté activo
            if (!_a.Activo)
            {
                r.Ok = false;
                r.Message = "El albarán " + alb + " está marcado como no activo";
                if (_p != null)
                {
                    _p.ErrorAdd(r.Message);
                }
                return r;
            }
            //Validamos que no esté facturado
            if (!_PermiteCambiosEnFacturados && _a.Factura > 0)
            {
                r.Ok = false;
                r.Message = "El albarán " + alb + " está ya facturado por lo que no se debe cambiar, Factura:" + _a.Factura.ToString();
                if (_p != null)
                {
                    _p.AlertaAdd(r.Message);
                }
                return r;
            }
            //Validamos que no sea un albarán con valoracion manual
            if (_PermitirCambiosConValoracionManual)
            {
                return r;
            }
            if (_a.FacturaPesosMedidasManual)
            {
                r.Ok = false;
                r.Message = "El albarán " + alb + " tiene valoración manual, no se le pueden hacer cambios";
                if (_p != null)
                {
                    _p.AlertaAdd(r.Message);
                }
                return r;
            }
            //Validamos que tenga código de cliente
            if (String.IsNullOrWhiteSpace(_a.ClienteCodigo))
            {
                r.Ok = false;
                r.Message = "No dispone de código de cliente el albarán " + alb;
                if (_p != null)
                {
                    _p.ErrorAdd(r.Message);
                }
                return r;
            }
                
            return r;
        }

        /// <summary>
        /// Cambia los albaranes de la lista indicada a manual a / no
        /// </summary>
        public BindingList<AlbaranVO> ValoracionManualCambiar(BindingList<AlbaranVO> _Ids, bool _ValManual, ProgresoVO _p, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();

            BindingList<AlbaranVO> _nids = new BindingList<AlbaranVO>();
            // _p is used without a null check here, although NoEsNo accepts a null _p.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Ids.Count;

            string mtemp = String.Empty;
            for (int i = 0; i < _Ids.Count; i++)
            {
                // Cancelling stops the loop, but notes already changed keep their new value.
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador++;
                // Manual valuation and urban transit are allowed, invoiced notes are not. Rejected
                // notes are skipped, with only the message NoEsNo adds to _p.
                ResultVO r1 = NoEsNo(_Ids[i], true, _p, false, true);
                if (r1.Ok)
                {
                    mtemp = "Albaran (" + _Ids[i].Albaran.ToString() + ") = " + _ValManual.ToString();
                    // The in-memory note is changed before the DAL call.
                    _Ids[i].FacturaPesosMedidasManual = _ValManual;
                    ResultVO r = ((AlbaranesDAL)BaseBLL<AlbaranVO>._dal).ActualizarValoracionManual(_ValManual,_Ids[i].Id, _tx);
                    if (!r.Ok)
                    {
                        _p.ErrorAdd(r.Message);
                    }
                    else
                    {
                        _p.InfoAdd(mtemp);
                    }
                }
            }
            _p.Final();
            return _nids;
        }

        /// <summary>
        /// Cambia la valoración de un albarán
        /// </summary>
        public ResultVO ValoracionManualCambiar(bool _ValoracionManual, long _Id)
        {
            TelmedorLog.Trace();
            // Runs without a transaction.
            return ((AlbaranesDAL)BaseBLL<AlbaranVO>._dal).ActualizarValoracionManual(_ValoracionManual, _Id, null);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesTotalInconsistente(DateTime _FechaI, DateTime _FechaO)
        {
            //Guardando log
            TelmedorLog.Trace();
            // Runs outside any transaction.
            return _dal.ListadoAlbaranesTotalInconsistente(_FechaI, _FechaO, null);
        }

		public ResultVO<BindingList<AlbaranVO>> ListadoPorFechas(DateTime _FechaI, DateTime _FechaO, Int32 _RutaCodigo, TransaccionVO _tx = null){
            return _dal.ListadoPorFechas(_FechaI, _FechaO, _RutaCodigo, _tx);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechaTransitos(DateTime _Fecha, TransitoTipoEn _Transito)
        {
            TelmedorLog.Trace();
            return _dal.ListadocPorFechaTransitos(_Fecha, _Transito);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechaTransitoClienteCodigo(DateTime _Fecha, TransitoTipoEn _Transito, string _ClienteCodigo)
        {
            TelmedorLog.Trace();
            return _dal.ListadocPorFechaTransitoClienteCodigo(_Fecha, _Transito, _ClienteCodigo);
        }



        public override ResultVO Actualizar(AlbaranVO _c, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            return base.Actualizar(_c, _tx);
        }
        public override ResultVO ActualizarActivo(Boolean _Activo, long _Id, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            return base.ActualizarActivo(_Activo, _Id, _tx);
        }
        public ResultVO ActualizarPODDescargado(Boolean _pod, long _Id, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            return _dal.ActualizarPODDescargado(_pod, _Id, _tx);
        }
        public ResultVO ActualizarEACDescargado(Boolean _eac, long _Id, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            return _dal.ActualizarEACDescargado(_eac, _Id, _tx);
        }

        /// <summary>
		/// Albaranes que tienen código de agencia pero el pais origen no tiene 
		/// dada de alta esa agencia en la bd
		/// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesAgenciasNoExisten(DateTime _FechaI, DateTime _FechaO, Int32 _RutaCodigo)
        {
            //Guardando log
            TelmedorLog.Trace();
            // Runs outside any transaction.
            return _dal.ListadoAlbaranesAgenciasNoExisten(_FechaI, _FechaO, _RutaCodigo, null);
        }



		/// <summary>
		/// Albaranes que tienen impuestos mal calculados
		/// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesImpuestosMalCalculados(DateTime _FechaI, DateTime _FechaO, String[] _Clientes, ALbsConsultFacturadosEn _Facturados, Boolean _ExcluirAnulados = false, TransaccionVO _tx = null)
        {
            //Guardando log
            TelmedorLog.Trace();
            return _dal.ListadoAlbaranesImpuestosMalCalculados(_FechaI, _FechaO, _Clientes, _Facturados, _ExcluirAnulados, _tx);
        }

		/// <summary>
		/// Albaranes de los clientes pasados y con pesos y medidas total = 0,
		/// también con norden = 0 (lso que se excluyen habitualmente)
		/// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesPuentesNoValoradosTotalSuperiorACero(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, ALbsConsultFacturadosEn _Facturados, Boolean _ExcluirAnulados = false, TransaccionVO _tx = null)
        {
            //Guardando log
            TelmedorLog.Trace();
            return _dal.ListadoAlbaranesPuentesNoValoradosTotalSuperiorACero(_FechaI, _FechaO, _Clientes, _Facturados, _ExcluirAnulados, _tx);
        }


        //DUPLICAR

        /// <summary>
        /// Permite duplicar la lista de albaranes indicados con los nuevos números de albaran
        /// y una nueva fecha de creación, las distribuciones también son duplicadas
        /// </summary>
        /// <param name="_Albs">Albaranes a duplucar</param>
        /// <param name="_FechaCambiar">Fecha a la que modificamos los albaranes, lo añadimos del 1 al 31 del mes dependiendo del número seleccionado por el usuario</param>
        /// <param name="_p">Barra de progreso</param>
        /// <returns>Devuelve si la copia se realizó con éxito o no</returns>
        public ResultVO<AlbaranVO> Duplicar(BindingList<AlbaranVO> _Albs, DateTime _FechaCambiar, ProgresoVO _p, TransaccionVO _tx = null)
        {
            // Notes are passed on by their Albaran number, not by their Id.
            return Duplicar(ALongs(_Albs), _FechaCambiar, _p, _tx);
        }

        /// <summary>
        /// BindingList<AlbaranVO> to List of longs con sus albaranes
        /// </summary>
        private List<long> ALongs(BindingList<AlbaranVO> _Albs)
        {
            List<long> r = new List<long>();
            for (int i = 0; i < _Albs.Count; i++)
            {
                // Takes the Albaran number, not the Id, so the caller gets one entry per note in
                // list order, duplicates included.
                r.Add(_Albs[i].Albaran);
            }
            return r;
        }

        /// <summary>
        /// Permite duplicar la lista de albaranes indicados con los nuevos números de albaran
        /// y una nueva fecha de creación, las distribuciones también son duplicadas
        /// </summary>
        /// <param name="_Albs">Albaranes a duplucar</param>
        /// <param name="_FechaCambiar">Fecha a la que modificamos los albaranes, lo añadimos del 1 al 31 del mes dependiendo del número seleccionado por el usuario</param>
        /// <param name="_p">Barra de progreso</param>
        public ResultVO<AlbaranVO> Duplicar(List<long> _Albs, DateTime _FechaCambiar, ProgresoVO _p, TransaccionVO _tx = null)
        {
            ResultVO<AlbaranVO> r = new ResultVO<AlbaranVO>();
            //Damos por válido el resultado
            r.Ok = true;
            // Stops at the first note that fails, keeping its message. Notes duplicated before it
            // remain unless _tx is rolled back. An empty list returns Ok.
            for (int i = 0; i < _Albs.Count; i++)
            {
                ResultVO<AlbaranVO> r2 = Duplicar(_Albs[i], _FechaCambiar, _p, _tx);
                if (!r2.Ok)
                {
                    r.Ok = false;
                    r.Message = r2.Message;
                    return r;
                }
            }
            return r;
        }
    }
}
