/*
 * Business layer for OtrasGestionVO records, built from AlbaranVO delivery notes with an amount
 * chosen by OtraGetionTipoEn. Init gives BaseInit an OtrasGestionesDAL, and the other methods cast
 * _dal back to that type. Queries choose one DAL method from the filter values, and the key-list
 * queries de-duplicate and sort their keys first. The bulk operations (generate, delete, collect,
 * settle) walk a list one record at a time, report each outcome to a ProgresoVO and stop early
 * when it asks to cancel. Delete, collect and settle refuse records already tied to a document
 * (DocumentoId > 0).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.BLL
{
	public class OtrasGestionesBLL: BaseBLL<OtrasGestionVO>
	{
		//Constructor
		public OtrasGestionesBLL() { }

		//Inicializacion
		public override ResultVO Init()
		{
			return this.BaseInit(new OtrasGestionesDAL());
		}

		/// <summary>
		/// Builds the label that starts every per-record progress message in the bulk methods.
		/// </summary>
		public string Msg(OtrasGestionVO _p)
		{
			return string.Format("Albaran: {0}, Cliente: [{1}] Fecha: {2} Importe: {3}", _p.AlbaranNumero, _p.ClienteCodigo, _p.AlbaranFecha.ToString("dd/MM/yyyy"),_p.AlbaranImporte);
        }

		//Buscar por Codigo (id)
		public ResultVO<OtrasGestionVO> BuscarPorCodigo(String _Codigo)
		{
			return ((OtrasGestionesDAL)_dal).BuscarPorCodigo(_Codigo);
        }

		//Obtiene Listado reducido que hay en la tabla CodDesc
		public ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducido(bool _Activos)
		{
			return ((BaseDAL<OtrasGestionVO>)((OtrasGestionesDAL)_dal)).ListadoReducidoPorActivo(_Activos, null);
        }

        public ResultVO<BindingList<OtrasGestionVO>> ListadocPorDocumentoId(long _DocumentoId)
		{
			return ((OtrasGestionesDAL)_dal).ListadocPorDocumentoId(_DocumentoId);
        }

		/// <summary>
		/// Chooses one of six DAL queries. A null, empty or whitespace client code means no client
		/// filter. Si or No on _Liquidado selects the settled or unsettled variant, and any other
		/// _Liquidado value falls to the query that ignores settlement and is not given that value.
		/// </summary>
		public ResultVO<BindingList<OtrasGestionVO>> ListadocPorFechasTipo(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, OtrasGestionesLiquidacionEn _Liquidado, OtraGetionTipoEn _Tipo)
		{
            if (string.IsNullOrWhiteSpace(_ClienteCodigo))
			{
				if (_Liquidado == OtrasGestionesLiquidacionEn.Si)
				{
					return ((OtrasGestionesDAL)_dal).ListadocPorFechasLiquidadosTipo(_FechaI, _FechaO, _Liquidado, _Tipo);
				}
				else if(_Liquidado== OtrasGestionesLiquidacionEn.No)
				{
                    return ((OtrasGestionesDAL)_dal).ListadocPorFechasNoLiquidadosTipo(_FechaI, _FechaO, _Liquidado, _Tipo);
                }
				else
				{
                    return ((OtrasGestionesDAL)_dal).ListadocPorFechasTipo(_FechaI, _FechaO, _Tipo);
				}
			}
            else//con cliente
            {
                if (_Liquidado == OtrasGestionesLiquidacionEn.Si)
                {
                    return ((OtrasGestionesDAL)_dal).ListadocPorFechasClienteTipoLiquidados(_FechaI, _FechaO, _ClienteCodigo, _Liquidado, _Tipo);
                }
                else if (_Liquidado == OtrasGestionesLiquidacionEn.No)
                {
                    return ((OtrasGestionesDAL)_dal).ListadocPorFechasClienteTipoNoLiquidados(_FechaI, _FechaO, _ClienteCodigo, _Liquidado, _Tipo);
                }
                else
                {
                    return ((OtrasGestionesDAL)_dal).ListadocPorFechasClienteTipo(_FechaI, _FechaO, _ClienteCodigo, _Tipo);
                }
            }
			
        }


		public ResultVO<BindingList<OtrasGestionVO>> ListadoPorNumerosDeAlbaran(OtraGetionTipoEn _Tipo, Int64[] _Albaranes)
		{
            TelmedorLog.Trace("Entramos");

			Int64[] _L = removeDuplicationValues(_Albaranes);//Si la lista contiene < de duplicados la consulta a BD tarda la vida
            // Sorting runs after de-duplication, so the DAL receives distinct keys in ascending
            // order, e.g. {7, 3, 7, 1} reaches it as {1, 3, 7}.
            Array.Sort(_L);
            return ((OtrasGestionesDAL)_dal).ListadoPorNumerosDeAlbaran(_Tipo, _L);
        }

        public ResultVO<BindingList<OtrasGestionVO>> ListadoPorNumerosDeExpedicion(OtraGetionTipoEn _Tipo, string[] _Expediciones)
        {
            TelmedorLog.Trace("Entramos");

            string[] _L = removeDuplicationValues(_Expediciones);//Si la lista contiene < de duplicados la consulta a BD tarda la vida
            Array.Sort(_L);
            return ((OtrasGestionesDAL)_dal).ListadoPorNumerosDeExpedicion(_Tipo, _L);
        }

        public ResultVO<BindingList<OtrasGestionVO>> ListadoPorReferencias1(OtraGetionTipoEn _Tipo, string[] _Referencias)
        {
            TelmedorLog.Trace("Entramos");

            string[] _L = removeDuplicationValues(_Referencias);//Si la lista contiene < de duplicados la consulta a BD tarda la vida
            Array.Sort(_L);
            return ((OtrasGestionesDAL)_dal).ListadoPorReferencias1(_Tipo, _L);
        }

        /// <summary>
        /// Keeps the first occurrence of each value in input order by checking the growing list
        /// with Contains, so the cost grows with the square of the input length. An empty array
        /// gives an empty array, and a null one throws in the foreach.
        /// </summary>
        public Int64[] removeDuplicationValues(Int64[] values)
        {
            TelmedorLog.Trace("Entramos");

            List<Int64> TempArray = new List<Int64>();
            foreach (Int64 _v in values)
                if (!TempArray.Contains(_v))
                    TempArray.Add(_v);
            return TempArray.ToArray();
        }

        /// <summary>
        /// String counterpart of the Int64 version, with the same first-occurrence order; Contains
        /// uses default string equality, which is case-sensitive, so "ab" and "AB" are both kept.
        /// </summary>
        public string[] removeDuplicationValues(string[] values)
        {
            TelmedorLog.Trace("Entramos");

            List<String> TempArray = new List<String>();
            foreach (string _v in values)
                if (!TempArray.Contains(_v))
                    TempArray.Add(_v);
            return TempArray.ToArray();
        }

        /// <summary>
        /// Builds one OtrasGestionVO per albaran and saves each through Grabar. Client and agency
        /// lookups load first; if either fails, the method returns Ok false with that message
        /// before _p is touched. Individual save failures are reported only to _p, so the returned
        /// result stays Ok.
        /// </summary>
        public ResultVO OtraGestionGenerar(List<AlbaranVO> _List, OtraGetionTipoEn _Tipo, ProgresoVO _p)
        {
            TelmedorLog.Trace("Entramos");

            ResultVO _r = new ResultVO();

            _r.Ok = true;

            ClientesBLL _BLLCLi = new ClientesBLL();
            AgenciaRutasBLL _BLLAgen = new AgenciaRutasBLL();
            var _DiccClientes = _BLLCLi.DiccionarioClientes();
            if (!_DiccClientes.Ok)
            {
                _r.Ok = false;
                _r.Message = _DiccClientes.Message;
                    return _r;

            }
            var _Agencias = _BLLAgen.Listado();
            if (!_Agencias.Ok)
            {
                _r.Ok = false;
                _r.Message = _Agencias.Message;
                return _r;
            }

			// Maximo equals the number of generated records, because OtraGestionGen produces
			// exactly one record per input albaran.
			_p.Porcentaje = 0;
			_p.Contador = 0;
			_p.Maximo = _List.Count;

			List<OtrasGestionVO> _ListOtrasGestion = OtraGestionGen(_List, _DiccClientes.Value, _Agencias.Value, _Tipo);

            for (int _i = 0; _i < _ListOtrasGestion.Count; _i++)
            {
                // Cancellation is checked before each record, so records saved earlier stay saved;
                // nothing written is undone here.
                if (_p.EsCancelar)
                {
                    _p.Final();
                    break;
                }

                _p.Contador++;

                string _Msj = this.Msg(_ListOtrasGestion[_i]);

                // No transaction argument is passed, so each record is saved on its own; a failure
                // is logged with its label and the loop moves on.
                ResultVO _r1 = Grabar(_ListOtrasGestion[_i]);
                if (!_r1.Ok)
                {
					_p.ErrorAdd(_r1.Message + " " + _Msj);
					continue;
                }
                else {
					_p.InfoAdd(_Msj);
				}

            }
            _p.Final();

            return _r;
        }

		/// <summary>
		/// Maps each albaran to a new record in input order. The amount comes from the field that
		/// matches _Tipo: Portes takes Total, Reembolso takes Reembolso, Gestion takes
		/// CobrarCuentaCliente and Anticipo takes Anticipo. Any other type leaves AlbaranImporte as
		/// the new object holds it.
		/// </summary>
		private List<OtrasGestionVO> OtraGestionGen(List<AlbaranVO> _Lst, Dictionary<string, Cli2VO> _Clientes, BindingList<AgenciaRutaVO> _Agencias, OtraGetionTipoEn _Tipo)
        {
            List<OtrasGestionVO> _R = new List<OtrasGestionVO>();

            for (int _i=0;_i<_Lst.Count;_i++)
            {
                OtrasGestionVO _d = new OtrasGestionVO();

                _d.AlbaranNumero = _Lst[_i].Albaran;
                _d.AlbaranFecha = _Lst[_i].Fecha;
				switch (_Tipo)
                {
                    case OtraGetionTipoEn.Portes:
						_d.AlbaranImporte = _Lst[_i].Total;
                        break;
                    case OtraGetionTipoEn.Reembolso:
                        _d.AlbaranImporte = _Lst[_i].Reembolso;
                        break;
                    case OtraGetionTipoEn.Gestion:
                        _d.AlbaranImporte = _Lst[_i].CobrarCuentaCliente;
                        break;
                    case OtraGetionTipoEn.Anticipo:
                        _d.AlbaranImporte = _Lst[_i].Anticipo;
                        break;
                    default:
                        break;
                }
                _d.AlbaranReferencia1 = _Lst[_i].Referencia1;
				_d.ExpedicionNumero = _Lst[_i].ExpedicionNumero;
                _d.ClienteCodigo = _Lst[_i].ClienteCodigo;
				// ClienteNombre is filled only when the client code is a dictionary key; otherwise
				// it keeps the new object's value.
				if (_Clientes.ContainsKey(_d.ClienteCodigo))
				{
					_d.ClienteNombre = _Clientes[_d.ClienteCodigo].RazonSocial;
				}

				_d.AgenciaCodio = _Lst[_i].AgenciaDestinoCodigo;
				_d.AgenciaNombre = Age(_Lst[_i].AgenciaDestinoCodigo,_Lst[_i].RutaCodigo, _Agencias);
				_d.RutaCodigo = _Lst[_i].RutaCodigo;
				_d.DestinoNombre = _Lst[_i].Destinatario.Nombre;
				_d.DestinoPoblacion = _Lst[_i].Destinatario.Poblacion;
				_d.DestinoCodigoPostal= _Lst[_i].Destinatario.CodigoPostal;
				// Collection, payment and cancellation dates start at UbConstantes.FechaBase with
				// empty descriptions. DocumentoId 0 keeps the record outside any document, which
				// is what the bulk delete, collect and settle methods require before acting.
				_d.CobroFecha = UbConstantes.FechaBase;
				_d.PagoFecha = UbConstantes.FechaBase;
				_d.AnulacionFecha = UbConstantes.FechaBase;
				_d.CobroDescripcion = string.Empty;
				_d.PagoDescripcion = string.Empty;
				_d.AnulacionDescripcion = string.Empty;
				_d.DocumentoId = 0;
				_d.OtraGetionTipo = _Tipo;

                _R.Add(_d);
            }
            return _R;
        }

		/// <summary>
		/// Linear search for the agency whose code and route both match, returning its name. With
		/// no match it returns the code and route joined by a space, e.g. "A7" with route 3 gives
		/// "A7 3".
		/// </summary>
		string Age(string _AgenciaDestinoCodigo,int _RutaCodigo, BindingList<AgenciaRutaVO> _Agencias)
        {
			for (int _i=0;_i< _Agencias.Count; _i++)
            {
                if (_Agencias[_i].Codigo == _AgenciaDestinoCodigo && _Agencias[_i].RutaCodigo == _RutaCodigo) {
					return _Agencias[_i].Nombre;
				}
            }
            return _AgenciaDestinoCodigo + " " + _RutaCodigo.ToString();
        }

		/// <summary>
		/// Deletes each record by Id through the DAL directly rather than through the base class.
		/// Records with DocumentoId &gt; 0 are refused and logged as errors, and the closing
		/// message counts only successful deletes.
		/// </summary>
		public void BorradoMasivoPorId(BindingList<OtrasGestionVO> _Lst, ProgresoVO _p)
		{
            TelmedorLog.Trace("Entramos");

            _p.Porcentaje = 0;
			_p.Contador = 0;
			_p.Maximo = _Lst.Count;

			int _Bien = 0;
			for (int _i = 0; _i < _Lst.Count; _i++)
			{
				if (_p.EsCancelar)
				{
					_p.Final();
					break;
				}

				_p.Contador++;

				string _Msj = this.Msg(_Lst[_i]);

				if (_Lst[_i].DocumentoId > 0)
				{
					_p.ErrorAdd(string.Format("{0} con documento {1} no se puede borrar", _Msj,_Lst[_i].DocumentoId));
					continue;
				}

                ResultVO _r = (_dal as OtrasGestionesDAL).BorrarPorId(_Lst[_i].Id);
				if (!_r.Ok)
				{
					_p.ErrorAdd(_Msj + " -> " + _r.Message);
					continue;
				}
				_Bien++;
				_p.InfoAdd(_Msj + " Borrado OK");
			}
			_p.InfoAdd("Borrados " + _Bien.ToString());
			_p.Final();
		}

		/// <summary>
		/// Stamps the collection date and description on each record and saves it with Grabar. The
		/// fields are set on the caller's objects before the DocumentoId check, so skipped or
		/// failed records still carry the new values in memory.
		/// </summary>
		public void CobradoMasivoPorId(BindingList<OtrasGestionVO> _Lst, DateTime _CobroFecha, string _CobroDescripcion, ProgresoVO _p)
		{
            TelmedorLog.Trace("Entramos");

            _p.Porcentaje = 0;
			_p.Contador = 0;
			_p.Maximo = _Lst.Count;

			int _Bien = 0;
			for (int _i = 0; _i < _Lst.Count; _i++)
			{
				if (_p.EsCancelar)
				{
					_p.Final();
					break;
				}

				_p.Contador++;

				string _Msj = this.Msg(_Lst[_i]);

				_Lst[_i].CobroFecha = _CobroFecha;
				_Lst[_i].CobroDescripcion = _CobroDescripcion;

				if (_Lst[_i].DocumentoId > 0)
				{
					_p.ErrorAdd(_Msj + "-> Documento " + _Lst[_i].DocumentoId.ToString());
					continue;
				}

				ResultVO _r = Grabar(_Lst[_i]);
				if (!_r.Ok)
				{
					_p.ErrorAdd(_Msj + " -> " + _r.Message);
					continue;
				}
				_Bien++;
				_p.InfoAdd(_Msj + " Cobrado OK");
			}
			_p.InfoAdd("Cobrados " + _Bien.ToString());
			_p.Final();
		}

		/// <summary>
		/// Ties each free record to _Doc: DocumentoId becomes _Doc.Id, and the payment date and
		/// description come from the document. Records already in a document are skipped before any
		/// field changes, but records whose save fails keep the new values in memory.
		/// </summary>
		public void LiquidacionMasivoPorId(BindingList<OtrasGestionVO> _Lst, OtrasGestionDocumentoVO _Doc,  ProgresoVO _p)
		{
            TelmedorLog.Trace("Entramos");

            _p.Porcentaje = 0;
			_p.Contador = 0;
			_p.Maximo = _Lst.Count;

			int _OK = 0;
			for (int _i = 0; _i < _Lst.Count; _i++)
			{
				if (_p.EsCancelar)
				{
					_p.Final();
					break;
				}

				_p.Contador++;

				string _Msj = this.Msg(_Lst[_i]);

				if (_Lst[_i].DocumentoId > 0)
				{
					_p.ErrorAdd(_Msj + "-> Documento " + _Lst[_i].DocumentoId.ToString());
					continue;
				}

				_Lst[_i].DocumentoId = _Doc.Id;
				_Lst[_i].PagoFecha = _Doc.Fecha;
				// The description joins payment form, bank and number with hyphens, e.g. "TR",
				// "B1" and "77" give "TR-B1-77", and is then cut to its first 128 characters.
				_Lst[_i].PagoDescripcion = string.Format("{0}-{1}-{2}", _Doc.PagoForma, _Doc.Banco, _Doc.CodigoNumero);
				if(_Lst[_i].PagoDescripcion.Length > 128)
				{
					_Lst[_i].PagoDescripcion = _Lst[_i].PagoDescripcion.Substring(0, 128);
				}

				ResultVO _r = Grabar(_Lst[_i]);
				if (!_r.Ok)
				{
					_p.ErrorAdd(_Msj + " -> " + _r.Message);
					continue;
				}
				_OK++;
				_p.InfoAdd(_Msj + " Liquidado OK");
			}
			_p.InfoAdd("Liquidados " + _OK.ToString());
			_p.Final();
		}
	}
}
