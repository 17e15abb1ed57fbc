/*
 * Business-layer operations for invoices, each working through the inherited _dal cast to
 * FacturasDAL, so Init must run first to hand BaseInit a FacturasDAL. Most methods log a trace
 * entry and forward to the data layer. Others combine several calls and signal failure through
 * ResultVO: the first failed call's Message is copied and the method returns at once. Invoice
 * deletion opens one transaction per invoice, refuses invoices that have receipts, and removes
 * dependent rows before the invoice row. When the deleted invoice held the latest number, it also
 * winds the company's invoice counter back. The remaining methods filter listings by date, company
 * and client, merge tax lines, and reformat export tables column by column.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Invoice business object built on BaseBLL&lt;FacturaVO&gt;; it keeps no state of its own
    /// besides what the base class holds.
    /// </summary>
    public class FacturasBLL : BaseBLL<FacturaVO>
    {
        public FacturasBLL()
        {
        }

        /// <summary>
        /// Passes a new FacturasDAL to BaseInit; every method below casts _dal to FacturasDAL and
        /// depends on this having run.
        /// </summary>
        public override ResultVO Init()
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return BaseInit(new FacturasDAL());
        }

        /// <summary>
        /// Loads one invoice with all its child collections: delivery notes, the client (only to
        /// read PortesSeguroCodigo), discounts, insurance, advances and sub-summaries. Every child
        /// query is keyed by Numero and SociedadCodigo from the loaded header, not by the
        /// arguments. On any child failure it returns the header with Ok false. Albaranes is filled
        /// early, but the other collections are assigned only at the end, so a partial result may
        /// already hold delivery notes and nothing else.
        /// </summary>
        public ResultVO<FacturaVO> BuscarPorFacturaCompleto(FacturaTipoEn _Tipo, long _FacturaNumero, string _SociedadCodigo)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);

            ResultVO<FacturaVO> result = new ResultVO<FacturaVO>();

            result = ((FacturasDAL)_dal).BuscarPorTipoFacturaSociedad(_Tipo, _FacturaNumero, _SociedadCodigo);

            if (!result.Ok)
                return result;

            // Id 0 is how a missing invoice comes back from the data layer; with number 45 and
            // company S1 the message reads "45 de S1 no se ha encontrado.".
            if (result.Value.Id == 0)
                return new ResultVO<FacturaVO>(false, $"{_FacturaNumero} de {_SociedadCodigo} no se ha encontrado.", 0);



            AlbaranesBLL oAlbaranesBLL = new AlbaranesBLL();
            ResultVO<BindingList<AlbaranVO>> resA = oAlbaranesBLL.ListadocPorFactura(result.Value.Numero, result.Value.SociedadCodigo);
            if (!resA.Ok)
            {
                result.Ok = false;
                result.Message = resA.Message;
                return result;
            }

            result.Value.Albaranes = resA.Value;

            ClientesBLL oClientesBLL = new ClientesBLL();
            // The client record is needed only for its PortesSeguroCodigo, which selects the
            // insurance lines queried below.
            ResultVO<Cli3VO> resC = oClientesBLL.BuscarPorClienteCodigoYSeguro(result.Value.ClienteCodigo);
            if (!resC.Ok)
            {
                result.Ok = false;
                result.Message = resC.Message;
                return result;
            }

            var resD = ((FacturasDAL)_dal).Descuentos(result.Value.SociedadCodigo, result.Value.Numero);
            if (!resD.Ok)
            {
                result.Ok = false;
                result.Message = resD.Message;
                return result;
            }

            var resS = ((FacturasDAL)_dal).Seguros(result.Value.SociedadCodigo, result.Value.Numero, resC.Value.PortesSeguroCodigo);
            if (!resS.Ok)
            {
                result.Ok = false;
                result.Message = resS.Message;
                return result;
            }

            var resAnt = ((FacturasDAL)_dal).Anticipos(result.Value.SociedadCodigo, result.Value.Numero);
            if (!resAnt.Ok)
            {
                result.Ok = false;
                result.Message = resAnt.Message;
                return result;
            }
            FacturaSubResumenesBLL oFacturaSubResumenesBLL = new FacturaSubResumenesBLL();
            ResultVO<BindingList<FacturaSubResumenVO>> resFsr = oFacturaSubResumenesBLL.BuscarPorSociedadCodigoyFacturaNumero(result.Value.SociedadCodigo, result.Value.Numero);

            if (!resFsr.Ok)
            {
                result.Ok = false;
                result.Message = resFsr.Message;
                return result;
            }

            // All four collections are set together only after every query has succeeded.
            result.Value.SubResumenes = resFsr.Value;
            result.Value.Descuentos = resD.Value;
            result.Value.Seguros = resS.Value;
            result.Value.Anticipos = resAnt.Value;

            return result;
        }

        /// <summary>
        /// Lighter lookup that loads the header and only the delivery notes, filtered by
        /// _Nacionales through ListadocPorFacturaSociedadTransitos; the delivery-note query uses
        /// Numero from the loaded header and the caller's _SociedadCodigo.
        /// </summary>
        public ResultVO<FacturaVO> BuscarPorFactura(FacturaTipoEn _Tipo, bool _Nacionales, long _FacturaNumero, string _SociedadCodigo)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);

            ResultVO<FacturaVO> result = new ResultVO<FacturaVO>();

            result = ((FacturasDAL)_dal).BuscarPorTipoFacturaSociedad(_Tipo, _FacturaNumero, _SociedadCodigo);

            if (!result.Ok)
            {
                result.Ok = false;
                return result;
            }

            AlbaranesBLL oAlbaranesBLL = new AlbaranesBLL();
            ResultVO<BindingList<AlbaranVO>> resA = oAlbaranesBLL.ListadocPorFacturaSociedadTransitos(result.Value.Numero, _SociedadCodigo, _Nacionales);
            if (!resA.Ok)
            {
                result.Ok = false;
                result.Message = resA.Message;
                return result;
            }
            // Ok is set back to true explicitly once the delivery notes are attached.
            result.Ok = true;
            result.Value.Albaranes = resA.Value;

            return result;
        }

        /// <summary>
        /// Este método no se puede utilizar, ya que los números se pueden repetir por Sociedad y por Rectificativa.
        /// </summary>
        /// <param name="_FacturaNumero"></param>
        /// <returns></returns>
        [Obsolete("Este método no se puede utilizar, ya que los números se pueden repetir por Sociedad y por Rectificativa.", true)]
        public ResultVO<FacturaVO> BuscarPorFactura(long _FacturaNumero)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            // Always returns a failed result with an empty message and runs no query; with error
            // set to true on the attribute, any call to it fails to compile.
            return new ResultVO<FacturaVO>() { Ok = false, Message = "" };
        }

        /// <summary>
        /// Este método no se puede utilizar, ya que los números se pueden repetir por Sociedad y por Rectificativa.
        /// </summary>
        /// <param name="_Ano"></param>
        /// <returns></returns>
        [Obsolete("Este método no se puede utilizar, ya que los números se pueden repetir por Sociedad y por Rectificativa.", true)]
        public ResultVO<BindingList<FacturaVO>> ListadoPorAno(int _Ano)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            // Because the attribute has error set to true, this forward to the data layer cannot
            // be reached from compiled callers.
            return ((FacturasDAL)_dal).ListadoPorAno(_Ano);
        }

        /// <summary>
        /// Year listing restricted to one company, the supported replacement for ListadoPorAno.
        /// </summary>
        public ResultVO<BindingList<FacturaVO>> ListadoPorAnoSociedadCodigo(int _Ano, string _SociedadCodigo)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).ListadoPorAnoSociedadCodigo(_Ano, _SociedadCodigo);
        }

        /// <summary>
        /// Forwards the array of invoice numbers as given; the numbers carry no company code.
        /// </summary>
        public ResultVO<BindingList<FacturaVO>> ListadoPorNumerosDeFactura(long[] _Datos)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).ListadoPorNumerosDeFactura(_Datos);
        }

        /// <summary>
        /// Only an end date strictly before the start date is rejected: start 10 and end 9 of the
        /// same month fails, while both on day 10 passes on to the query.
        /// </summary>
        public ResultVO<BindingList<FacturaVO>> ListadoPorFechas(DateTime _FechaI, DateTime _FechaO)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            ResultVO<BindingList<FacturaVO>> result = new ResultVO<BindingList<FacturaVO>>();

            if (_FechaO < _FechaI)
            {
                result.Ok = false;
                result.Message = "FechaO debe ser superior a FechaI";
                return result;
            }

            result = ((FacturasDAL)_dal).ListadoPorFechas(_FechaI, _FechaO);
            return result;
        }

        /// <summary>
        /// Same date check as ListadoPorFechas, then a query limited to the given company codes.
        /// </summary>
        public ResultVO<BindingList<FacturaVO>> ListadoPorFechasSociedades(DateTime _FechaI, DateTime _FechaO, string[] _Sociedades)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            ResultVO<BindingList<FacturaVO>> result = new ResultVO<BindingList<FacturaVO>>();

            if (_FechaO < _FechaI)
            {
                result.Ok = false;
                result.Message = "FechaO debe ser superior a FechaI";
                return result;
            }

            result = ((FacturasDAL)_dal).ListadocPorFechasSociedades(_FechaI, _FechaO, _Sociedades);
            return result;
        }

        /// <summary>
        /// An empty client array means no client filter and falls back to ListadoPorFechas; a null
        /// array is not accepted, since reading Length on it throws.
        /// </summary>
        public ResultVO<BindingList<FacturaVO>> ListadocPorFechasClientes(DateTime _FechaI, DateTime _FechaO, string[] _ClientesCodigos)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            ResultVO<BindingList<FacturaVO>> result = new ResultVO<BindingList<FacturaVO>>();

            if (_FechaO < _FechaI)
            {
                result.Ok = false;
                result.Message = "FechaO debe ser superior a FechaI";
                return result;
            }

            if (_ClientesCodigos.Length < 1)
            {
                result = ListadoPorFechas(_FechaI, _FechaO);
                return result;
            }

            result = ((FacturasDAL)_dal).ListadocPorFechasClientes(_FechaI, _FechaO, _ClientesCodigos);
            return result;
        }

        /// <summary>
        /// Routes by which filter arrays are empty. Neither given: plain date listing. Only
        /// clients: ListadocPorFechasClientes. Only companies: ListadoPorFechasSociedades. Both
        /// given: query by clients and then filter by company in memory. Both arrays must be
        /// non-null.
        /// </summary>
        private ResultVO<BindingList<FacturaVO>> ListadocPorFechasSociedadesClientes(DateTime _FechaI, DateTime _FechaO, string[] _Sociedades, string[] _ClientesCodigos)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            ResultVO<BindingList<FacturaVO>> result = new ResultVO<BindingList<FacturaVO>>();

            if (_FechaO < _FechaI)
            {
                result.Ok = false;
                result.Message = "FechaO debe ser superior a FechaI";
                return result;
            }

            if (_Sociedades.Length < 1 && _ClientesCodigos.Length < 1)
            {
                result = ListadoPorFechas(_FechaI, _FechaO);
                return result;
            }
            if (_Sociedades.Length < 1 && _ClientesCodigos.Length != 0)
            {
                result = ListadocPorFechasClientes(_FechaI, _FechaO, _ClientesCodigos);
                return result;
            }

            if (_Sociedades.Length != 0 && _ClientesCodigos.Length < 1)
            {
                result = ListadoPorFechasSociedades(_FechaI, _FechaO, _Sociedades);
                return result;
            }

            // Worked case: companies {A} and clients {C1}; the query returns C1's invoices from A
            // and B, and the filter keeps only those from A.
            result = ((FacturasDAL)_dal).ListadocPorFechasClientes(_FechaI, _FechaO, _ClientesCodigos);
            if (result.Ok)
                result.Value = new BindingList<FacturaVO>(result.Value.Where(x => _Sociedades.Contains(x.SociedadCodigo)).ToList());
            return result;
        }

        /// <summary>
        /// Runs the combined company/client listing, then copies each client's invoice-delivery
        /// settings (physical, electronic, Excel and email fields) onto every invoice.
        /// </summary>
        public ResultVO<BindingList<FacturaVO>> ListadocPorFechasSociedadesClientes2(DateTime _FechaI, DateTime _FechaO, string[] _Sociedades, string[] _ClientesCodigos)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            ResultVO<BindingList<FacturaVO>> result = new ResultVO<BindingList<FacturaVO>>();
            result.Ok = true;

            result = ListadocPorFechasSociedadesClientes(_FechaI, _FechaO, _Sociedades, _ClientesCodigos);
            if (!result.Ok)
                return result;


            // One code per invoice, repeats included; deduplication happens in the dictionary
            // below.
            var _cl = result.Value.Select(x => x.ClienteCodigo).ToArray();
            ResultVO<BindingList<FacturaVO>> resClDis = ((FacturasDAL)_dal).ClientesDistribucion(_cl);
            if (!resClDis.Ok)
            {
                result.Ok = false;
                result.Message = resClDis.Message;
                return result;
            }
            // When the distribution query returns several rows for a client, only the first one is
            // kept and later ones are ignored.
            Dictionary<string, FacturaVO> _Distr = new Dictionary<string, FacturaVO>();
            foreach (var dist in resClDis.Value)
            {
                if (!_Distr.ContainsKey(dist.ClienteCodigo))
                {
                    _Distr.Add(dist.ClienteCodigo, dist);
                }

            }


            foreach (var fac in result.Value)
            {
                // The dictionary indexer needs every invoice's client code among the distribution
                // rows; a code with no row throws KeyNotFoundException instead of producing a
                // failed ResultVO.
                FacturaVO factDist = _Distr[fac.ClienteCodigo];
                fac.FacturaFisica = factDist.FacturaFisica;
                fac.FacturaFisicaDetalle = factDist.FacturaFisicaDetalle;
                fac.FacturaElectronica = factDist.FacturaElectronica;
                fac.FacturaElectronicaDetalle = factDist.FacturaElectronicaDetalle;
                fac.FacturaExcelDetalle = factDist.FacturaExcelDetalle;
                fac.FacturaEmail = factDist.FacturaEmail;
                // The invoice objects in result.Value are changed in place; nothing is written
                // back to storage.
                fac.FacturaEmailCopia = factDist.FacturaEmailCopia;

            }


            return result;
        }

        /// <summary>
        /// The optional transaction is passed through, so the check can see rows written earlier in
        /// the same transaction, as the deletion below relies on.
        /// </summary>
        public ResultVO<bool> Existe(FacturaTipoEn _Tipo, long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).Existe(_Tipo, _FacturaNumero, _SociedadCodigo, _tx);
        }

        /// <summary>
        /// Deletes only the invoice row itself, inside the caller's transaction; the dependent rows
        /// are handled by the overload below.
        /// </summary>
        private ResultVO BorrarPoFacturaNumeroSociedad(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);

            return ((FacturasDAL)_dal).BorrarPoFacturaNumeroSociedad(_FacturaNumero, _SociedadCodigo, _tx);
        }

        /// <summary>
        /// Deletes one invoice in its own ReadUncommitted transaction. The steps run in order:
        /// refuse if receipts exist, update its delivery notes, delete its sub-summaries, delete
        /// the invoice, possibly wind back the company counter, then commit. Every early return
        /// skips TransaccionFinalizar. Only a failure to open the transaction is written to _p
        /// here; every other failure comes back in Message for the caller to report.
        /// </summary>
        private ResultVO BorrarPoFacturaNumeroSociedad(long _FacturaNumero, string _SociedadCodigo, ProgresoVO _p)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            ResultVO result = new ResultVO();
            result.Ok = false;
            string _id = $"{_FacturaNumero} de {_SociedadCodigo} ";
            AlbaranesBLL oAlbaranesBLL = new AlbaranesBLL();
            SociedadesBLL oSociedadesBLL = new SociedadesBLL();
            FacturasBLL oFacturasBLL = new FacturasBLL();
            RecibosBLL oRecibosBLL = new RecibosBLL();
            FacturaSubResumenesBLL oFacturaSubResumenesBLL = new FacturaSubResumenesBLL();
            // The first four digits form the year prefix; numbers are laid out as prefix * 1000000
            // + counter. For 1234000045, fac_a is 1234 and the counter part is 45. A number
            // shorter than four digits makes Substring throw.
            int fac_a = int.Parse(_FacturaNumero.ToString().Substring(0, 4));

            using (ResultVO<TransaccionVO> resTX =
                    oAlbaranesBLL.TransaccionIniciar(IsolationLevel.ReadUncommitted, null, true))
            {
                if (!resTX.Ok)
                {
                    result.Ok = false;
                    _p.ErrorAdd(resTX.Message + _id + " no se ha borrado.");
                    return result;
                }
                // _p.TransVO is overwritten for each invoice, so during a batch it holds the
                // transaction of the invoice now being deleted.
                _p.TransVO= resTX.Value;

                ResultVO<int> _cRec = oRecibosBLL.CantidadRecibosPorFacturaSociedad(_FacturaNumero, _SociedadCodigo, resTX.Value);
                if (!_cRec.Ok)
                {
                    result.Ok = false;
                    result.Message = _cRec.Message;
                    return result;

                }
                // Any receipt at all blocks deletion, and this check comes before any write, so a
                // refused invoice leaves nothing changed.
                if (_cRec.Value > 0)
                {
                    result.Ok = false;
                    result.Message = $"No se puede borrar. Existen {_cRec.Value} recibos de pago para esta factura";
                    return result;

                }


                // Delivery notes and sub-summaries are handled before the invoice row is deleted,
                // so no dependent row is left pointing at a deleted invoice.
                var resUpAlb = oAlbaranesBLL.ActualizarAlbaranesFacturaACeroPorFacturaNumeroSociedadCodigo(_FacturaNumero, _SociedadCodigo, resTX.Value);
                if (!resUpAlb.Ok)
                {
                    result.Ok = false;
                    result.Message = resUpAlb.Message + " no se han eliminado los albaranes.";
                    return result;
                }
                _p.InfoAdd(_id + " se han eliminado los albaranes.");

                var resSubResAlb = oFacturaSubResumenesBLL.Borrar(_SociedadCodigo, _FacturaNumero, resTX.Value);
                if (!resSubResAlb.Ok)
                {
                    result.Ok = false;
                    result.Message = resSubResAlb.Message + " no se han eliminado los subresumenes.";
                    return result;
                }
                _p.InfoAdd(_id + " se han eliminado los SubReúmenes Facturas Albaranes");

                var resBor = BorrarPoFacturaNumeroSociedad(_FacturaNumero, _SociedadCodigo, resTX.Value);
                if (!resBor.Ok)
                {
                    result.Ok = false;
                    result.Message = resBor.Message + " no se ha eliminado la factura.";
                    return result;

                }
                _p.InfoAdd(_id + " se han eliminado la factura.");
                var resSoc = oSociedadesBLL.BuscarPorCodigo(_SociedadCodigo, resTX.Value);
                if(!resSoc.Ok)
                {
                    result.Ok = false;
                    result.Message = resSoc.Message + " no se ha eliminado la factura.";
                    return result;
                }

                // Como es el número más al ultimo, buscamos la factura anterior para actualizar el contador.
                if (resSoc.Value.FacturaContador + fac_a*1000000 == _FacturaNumero)
                {
                    // The counter first drops by one (45 to 44); a counter already at 0 is not
                    // decremented.
                    if (resSoc.Value.FacturaContador > 0)
                    {
                            var resFacNumero1 = oSociedadesBLL.FacturaNumeroActualizar(resSoc.Value.FacturaContador - 1, resSoc.Value, resTX.Value);
                            if (!resFacNumero1.Ok)
                            {
                                result.Ok = false;  
                                result.Message = "Invoice Number: " + resFacNumero1.Message;
                                return result;
                            }

                    }

                        // Checks whether the number just below the deleted one (1234000044 in the
                        // example) still exists. If it does, the decremented counter stands.
                        var resFacExist = oFacturasBLL.Existe(FacturaTipoEn.Ninguno, _FacturaNumero - 1, _SociedadCodigo, resTX.Value);

                        if (!resFacExist.Ok)
                        {
                            result.Ok = false;
                            result.Message = "Invoice Number: " + resFacExist.Message;
                            return result;
                        }

                        // When the previous number is gone, the counter is recomputed from the
                        // company's last remaining invoice of that year prefix, and this second
                        // update replaces the earlier decrement.
                        if (!resFacExist.Value)
                        {
                            var resFacturaUltima = oFacturasBLL.UltimaFacturaPorSociedadCodigoAno(_SociedadCodigo, fac_a, resTX.Value);
                            if (!resFacturaUltima.Ok)
                            {
                                result.Ok = false;
                                result.Message = "Invoice Number: " + resFacturaUltima.Message;
                                return result;
                            }
                        long n;
                        // A last invoice with Numero 0 means none is left for that prefix, so the
                        // counter becomes 0. Otherwise the prefix is removed: a last invoice
                        // 1234000030 gives 30.
                        if(resFacturaUltima.Value.Numero == 0)
                        {
                            n = resFacturaUltima.Value.Numero;
                        }
                        else{
                            n = resFacturaUltima.Value.Numero - fac_a * 1000000;
                        }
                            var resFacNumero = oSociedadesBLL.FacturaNumeroActualizar(n, resSoc.Value, resTX.Value);
                            if (!resFacNumero.Ok)
                            {
                                result.Ok = false;
                                result.Message = "Invoice Number: " + resFacNumero.Message;
                                return result;
                            }

                        }



                }



                // The commit is reached only after every step above has succeeded.
                var resTXFin = oAlbaranesBLL.TransaccionFinalizar(true, resTX.Value);
                if (!resTXFin.Ok)
                {
                    result.Ok = false;
                    result.Message = resTXFin.Message + _id + " no se ha borrado.";
                    return result;
                }
                result.Ok = true;
            }
            return result;
        }

        /// <summary>
        /// Deletes a list of invoices, where Id is the invoice number and Codigo the company code.
        /// Each invoice has its own transaction, so a failure skips only that invoice. The returned
        /// Ok is false if any deletion failed, and Value lists the invoices that were deleted.
        /// </summary>
        public ResultVO<BindingList<IdCodVO>> BorrarPoFacturasPorListado(BindingList<IdCodVO> _List, ProgresoVO _p)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            ResultVO<BindingList<IdCodVO>> result = new ResultVO<BindingList<IdCodVO>>();
            result.Ok = true;
            result.Value = new BindingList<IdCodVO>();

            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Maximo comes from the count before sorting; the sort keeps the same items, so the
            // count is unchanged.
            _p.Maximo = _List.Count;
            // Highest numbers go first so the counter rollback can step down one invoice at a
            // time. With counter 45 and invoices 44 and 45: deleting 45 sets the counter to 44,
            // and deleting 44 then matches and sets it to 43. In ascending order, 44 would not
            // match the counter.
            _List = new BindingList<IdCodVO>(((_List.OrderByDescending(x => x.Id)) as IEnumerable<IdCodVO>).ToList());

            for (int i = 0; i < _List.Count; i++)
            {
                // Cancellation is checked before each invoice; invoices already deleted stay
                // deleted, and _p.Final still runs after the break.
                if (_p.EsCancelar)
                {
                    break;
                }

                _p.Contador++;
                
                string mensaje = $"{_List[i].Id} de {_List[i].Codigo}";

                IdCodVO id = _List[i];

                var resBor = BorrarPoFacturaNumeroSociedad(_List[i].Id, _List[i].Codigo, _p);
                // Messages from failed invoices are appended one after another into result.Message
                // and also reported through _p.ErrorAdd, and the loop goes on to the next invoice.
                if (!resBor.Ok)
                {
                    result.Ok = false;
                    result.Message += resBor.Message + " No se ha eliminado la factura " + mensaje + ".";
                    _p.ErrorAdd(resBor.Message + " No se ha eliminado la factura " + mensaje + ".");
                    continue;

                }

                _p.InfoAdd(mensaje);
                result.Value.Add(id);

            }
            _p.Final();
            return result;

        }

        /// <summary>
        /// The deletion path uses this with an open transaction to find the highest remaining
        /// invoice of a year prefix; a result with Numero 0 stands for none found.
        /// </summary>
        public ResultVO<FacturaVO> UltimaFacturaPorSociedadCodigoAno(string _SociedadCodigo, int _Ano, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).UltimaFacturaPorSociedadCodigoAno(_SociedadCodigo, _Ano, _tx);
        }


        /// <summary>
        /// Counterpart of UltimaFacturaPorSociedadCodigoAno for the lowest number, with the same
        /// optional transaction.
        /// </summary>
        public ResultVO<FacturaVO> PrimeraFacturaPorSociedadCodigoAno(string _SociedadCodigo, int _Ano, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).PrimeraFacturaPorSociedadCodigoAno(_SociedadCodigo, _Ano, _tx);
        }



        /// <summary>
        /// Returns the bare invoice numbers of one company and year, optionally inside a caller's
        /// transaction.
        /// </summary>
        public ResultVO<BindingList<long>> ListadoFacturaNumeros(int _Ano, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).ListadoFacturaNumeros(_Ano, _SociedadCodigo, _tx);
        }

        public ResultVO<BindingList<FacturaImpuestoVO>> Impuestos(string _SociedadCodigo, long _FacturNumero)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).Impuestos(_SociedadCodigo, _FacturNumero);
        }

        /// <summary>
        /// Merges taxed lines and exempt lines into one list. A taxed line is kept only when both
        /// Valor and Total are non-zero; an exempt line only needs a non-zero Total. For example, a
        /// taxed line with Valor 21 and Total 0 is dropped. Taxed lines come first, in query order,
        /// followed by exempt lines.
        /// </summary>
        public ResultVO<BindingList<FacturaImpuestoVO>> ImpuestosExentos(string _SociedadCodigo, long _FacturNumero)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            ResultVO<BindingList<FacturaImpuestoVO>> result = new ResultVO<BindingList<FacturaImpuestoVO>>();
            result.Ok = true;
            result.Value = new BindingList<FacturaImpuestoVO>();


            ResultVO<BindingList<FacturaImpuestoVO>> resImpuestos = ((FacturasDAL)_dal).Impuestos(_SociedadCodigo, _FacturNumero);
            if (!resImpuestos.Ok)
            {
                result.Ok = false;
                result.Message = resImpuestos.Message;
                return result;
            }
            ResultVO<BindingList<FacturaImpuestoVO>> resExentos = ((FacturasDAL)_dal).Exentos(_SociedadCodigo, _FacturNumero);
            if (!resExentos.Ok)
            {
                result.Ok = false;
                result.Message = resExentos.Message;
                return result;

            }
            for (int i = 0; i < resImpuestos.Value.Count; i++)
            {
                if (resImpuestos.Value[i].Valor != 0
                    && resImpuestos.Value[i].Total != 0)
                    result.Value.Add(resImpuestos.Value[i]);

            }

            for (int i = 0; i < resExentos.Value.Count; i++)
            {
                if (resExentos.Value[i].Total != 0)
                    result.Value.Add(resExentos.Value[i]);

            }
            return result;
        }

        public ResultVO<BindingList<FacturaDescuentoVO>> Descuentos(string _SociedadCodigo, long _FacturNumero)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).Descuentos(_SociedadCodigo, _FacturNumero);
        }


        /// <summary>
        /// _SeguroCodigo selects which insurance lines are returned; BuscarPorFacturaCompleto
        /// supplies it from the client's PortesSeguroCodigo.
        /// </summary>
        public ResultVO<BindingList<FacturaSeguroVO>> Seguros(string _SociedadCodigo, long _FacturNumero, string _SeguroCodigo)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).Seguros(_SociedadCodigo, _FacturNumero, _SeguroCodigo);
        }

        public ResultVO<BindingList<FacturaAnticipoVO>> Anticipos(string _SociedadCodigo, long _FacturNumero)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).Anticipos(_SociedadCodigo, _FacturNumero);
        }

        public ResultVO<BindingList<FacturaResumenVO>> Resumen(string _SociedadCodigo, long _FacturNumero, bool _SinDptos)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).Resumen(_SociedadCodigo, _FacturNumero, _SinDptos);
        }

        /// <summary>
        /// Same as Resumen with an extra _SinCecos flag forwarded to ResumenV2.
        /// </summary>
        public ResultVO<BindingList<FacturaResumenVO>> ResumenV2(string _SociedadCodigo, long _FacturNumero, bool _SinDptos, bool _SinCecos)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).ResumenV2(_SociedadCodigo, _FacturNumero, _SinDptos, _SinCecos);
        }


        /// <summary>
        /// Forwards company and client arrays together with the date range; unlike the listing
        /// methods, it does not compare the dates here.
        /// </summary>
        public ResultVO<BindingList<FacturaVO>> FacturasDistribucion(string[] _SociedadesCodigo, string[] _ClientesCodigo, DateTime _Fi, DateTime _Fo)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).FacturasDistribucion(_SociedadesCodigo, _ClientesCodigo, _Fi, _Fo);
        }

        /// <summary>
        /// The export and Excel methods that follow each return the data layer's table for one
        /// invoice as it comes, except FacturacionExcel02 and FacturacionExcel03, which rewrite
        /// columns.
        /// </summary>
        public ResultVO<DataTable> FacturaExportacionFormato0000(long _FacturaNumero, string _SociedadCodigo)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).FacturaExportacionFormato0000(_FacturaNumero, _SociedadCodigo);
        }

        public ResultVO<DataTable> FacturaExportacionFormatoData01(long _FacturaNumero, string _SociedadCodigo)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).FacturaExportacionFormatoData01(_FacturaNumero, _SociedadCodigo);
        }

        public ResultVO<DataTable> FacturaExportacionFormatoData02(long _FacturaNumero, string _SociedadCodigo)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).FacturaExportacionFormatoData02(_FacturaNumero, _SociedadCodigo);
        }

        public ResultVO<DataTable> FacturacionExcel01(long _FacturaNumero, string _SociedadCodigo)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).FacturacionExcel01(_FacturaNumero, _SociedadCodigo);
        }

        public ResultVO<DataTable> FacturacionExcelT1(long _FacturaNumero, string _SociedadCodigo)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).FacturacionExcelT1(_FacturaNumero, _SociedadCodigo);
        }

        public ResultVO<DataTable> FacturacionExcelT2(long _FacturaNumero, string _SociedadCodigo)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).FacturacionExcelT2(_FacturaNumero, _SociedadCodigo);
        }

        public ResultVO<DataTable> FacturacionExcelT3(long _FacturaNumero, string _SociedadCodigo)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).FacturacionExcelT3(_FacturaNumero, _SociedadCodigo);
        }

        public ResultVO<DataTable> FacturacionExcel02(long _FacturaNumero, string _SociedadCodigo)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            // Fills the state-message column with the EstadoPropioEn name of each row's numeric
            // state. A value outside the enum still converts, and ToString then gives the number
            // as text. A state that does not parse as an integer gives an empty message.
            ResultVO<DataTable> _res = ((FacturasDAL)_dal).FacturacionExcel02(_FacturaNumero, _SociedadCodigo);
            if (!_res.Ok)
            {
                return _res;
            }
            foreach (DataRow fila in _res.Value.Rows)
            {
                if (Int32.TryParse(fila[Beltatra.Commons.Tools.Constantes.FACT_facturas_ESTADO].ToString(), out int estado))
                {


                    EstadoPropioEn ee = (EstadoPropioEn)estado;
                    fila[Beltatra.Commons.Tools.Constantes.FACT_facturas_ESTADO_MSG] = ee.ToString();
                }
                else
                {
                    fila[Beltatra.Commons.Tools.Constantes.FACT_facturas_ESTADO_MSG] = "";
                }


            }
            return _res;
        }

        /// <summary>
        /// Post-processes the delivery-note table row by row: numbers runs of consecutive rows that
        /// share the same concatenated observation texts, and turns the numeric transit type into a
        /// letter code.
        /// </summary>
        public ResultVO<DataTable> FacturacionExcel03(long _FacturaNumero, string _SociedadCodigo)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            ResultVO<DataTable> _res = ((FacturasDAL)_dal).FacturacionExcel03(_FacturaNumero, _SociedadCodigo);
            if (!_res.Ok)
            {
                return _res;
            }
            string _ll = "";
            int _c = 0;
            foreach (DataRow fila in _res.Value.Rows)
            {
                string _l = fila[Beltatra.Commons.Tools.Constantes.FACT_albaranes_OBSERV_TETXT].ToString() + fila[Beltatra.Commons.Tools.Constantes.FACT_albaranes_OBSERV_DETXT].ToString();
                // The count restarts at 1 whenever the text differs from the previous row. Texts
                // X, X, Y, X give counts 1, 2, 1, 1. Because _ll starts empty and _c at 0, leading
                // rows whose texts are both empty are numbered from 0.
                if (_l != _ll)
                {
                    _c = 1;
                    _ll = _l;
                }
                // N0 formatting uses the current culture, so counts of 1000 or more include a
                // group separator.
                fila["Count"] = _c.ToString("N0");
                _c++;

                // Only integer values are mapped; non-numeric text in the column is left as it is.
                if (Int32.TryParse(fila[Beltatra.Commons.Tools.Constantes.FACT_albaranes_BIDIRECC_SN].ToString(), out int estado))
                {


                    switch ((TransitoTipoEn)estado)
                    {
                        case TransitoTipoEn.Ninguno:
                            fila[Beltatra.Commons.Tools.Constantes.FACT_albaranes_BIDIRECC_SN] = "";
                            break;
                        case TransitoTipoEn.Linea:
                            fila[Beltatra.Commons.Tools.Constantes.FACT_albaranes_BIDIRECC_SN] = "L";
                            break;
                        case TransitoTipoEn.Torneo:
                            fila[Beltatra.Commons.Tools.Constantes.FACT_albaranes_BIDIRECC_SN] = "T";
                            break;
                        case TransitoTipoEn.Cadena:
                            fila[Beltatra.Commons.Tools.Constantes.FACT_albaranes_BIDIRECC_SN] = "C";
                            break;
                        // Any integer outside the listed cases becomes "L", the same as Linea.
                        default:
                            fila[Beltatra.Commons.Tools.Constantes.FACT_albaranes_BIDIRECC_SN] = "L";
                            break;
                    }


                }


            }
            return _res;
        }

        /// <summary>
        /// The report and export methods below forward their filters straight to the data layer
        /// with no date check.
        /// </summary>
        public ResultVO<DataTable> FACT_Albaranes_Informe_01(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, int _RutaCodigo, string[] _ArticulosCodigos, string[] _ZonasDestinoCodigos)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).FACT_Albaranes_Informe_01(_FechaI, _FechaO, _Clientes, _RutaCodigo, _ArticulosCodigos, _ZonasDestinoCodigos);
        }

        public ResultVO<DataTable> FACT_Albaranes_Diario(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, int _RutaCodigo, string[] _ArticulosCodigos, string[] _ZonasDestinoCodigos)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).FACT_Albaranes_Diario(_FechaI, _FechaO, _Clientes, _RutaCodigo, _ArticulosCodigos, _ZonasDestinoCodigos);
        }

        public ResultVO<DataTable> FACT_Facturas_Formato_A3(DateTime _FechaI, DateTime _FechaO)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).FACT_Facturas_Formato_A3(_FechaI, _FechaO);
        }

        public ResultVO<DataTable> FACT_Facturas_Formato_GestiPlus(DateTime _FechaI, DateTime _FechaO)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).FACT_Facturas_Formato_GestiPlus(_FechaI, _FechaO);
        }

        public ResultVO<BindingList<ConsultaLineaDiarioVO>> FACT_Facturas_ConsultaParaLineaDiario(DateTime _FechaI, DateTime _FechaO)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            return ((FacturasDAL)_dal).FACT_Facturas_ConsultaParaLineaDiario(_FechaI, _FechaO);
        }
        /// <summary>
        /// The _tx argument is not passed to the data layer, and no trace entry is written.
        /// </summary>
        public ResultVO<BindingList<FacturaVO>> FacturasSinRecibos(string _SociedadCodigo, string[] _ClientesCodigo, DateTime _Fi, DateTime _Fo, TransaccionVO _tx = null)
        {
            return ((FacturasDAL)_dal).FacturasSinRecibos(_SociedadCodigo, _ClientesCodigo, _Fi, _Fo);
        }

        /// <summary>
        /// Takes the next value from the invoice counter with step 1. If an invoice with that
        /// number already exists (checked with an empty company code and no transaction), it calls
        /// itself to take the following value, and it repeats until a free number comes up. For
        /// example, 100 taken and already in use leads to 101.
        /// </summary>
        public ResultVO<long> ContadorSiguienteNumero(TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(Beltatra.Commons.Tools.Constantes.BLL_TRACE_001);
            ResultVO<long> nf = new ContadoresBLL().ContadorSiguienteNumero(Beltatra.Commons.Tools.Constantes.COMM_CONTADORES_FACTURAS, _tx, 1);

            if (Existe(FacturaTipoEn.Ninguno, nf.Value, "").Value)
            {
                nf = ContadorSiguienteNumero(_tx);
            }

            return nf;
        }
    }
}
