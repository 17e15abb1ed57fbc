/*
 * Loads the data needed to value a set of albaranes, and reloads albaranes with their child rows
 * from the database. PrecargaDeDatos groups the given albaranes by client and builds a
 * DatosParaValoracion of lookup dictionaries. It first records route, mensajero and fenlarexl
 * codes as keys with null values, then fills each key with a lookup, collecting tariff codes along
 * the way. It then loads articles, vehicles, divisions and each client's tariffs. A lookup that
 * returns a failed result logs its message on the ProgresoVO and ends the method with a failed
 * result. RecargarAlbaranesDesdeBBDD2 fetches the albaranes again by number, attaches their lines,
 * content and bultos chunk by chunk, and refills the caller's list with the fresh objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL.Core
{
    public partial class ValoracionesV2BLL
    {
        /// <summary>
        /// Each instance builds its own BLL helpers when it is constructed, and both methods call
        /// them for every lookup.
        /// </summary>
        AlbaranesBLL aBLL = new AlbaranesBLL();
        AlbaranLineasBLL aLinBLL = new AlbaranLineasBLL();
        BultosBLL bulBLL = new BultosBLL();
        RutasBLL rBLL = new RutasBLL();
        PersonalBLL pBLL = new PersonalBLL();
        ClientesBLL cBLL = new ClientesBLL();
        TarifaFenlarexlesBLL tcBLL = new TarifaFenlarexlesBLL();
        TarifaMensajerosBLL tmBLL = new TarifaMensajerosBLL();
        TarifasBLL tarBLL = new TarifasBLL();
        TarifasUrbanosBLL TarUrbBLL = new TarifasUrbanosBLL();
        DescuentoArticuloZonasBLL dazBLL = new DescuentoArticuloZonasBLL();
        ArticulosBLL artBLL = new ArticulosBLL();
        MapaDivisionesBLL mdBLL = new MapaDivisionesBLL();


		AlbaranPrioridadMedidasPesosBLL PesMedPrio = new AlbaranPrioridadMedidasPesosBLL();
        AlbaranContenidoLineasBLL alCont = new AlbaranContenidoLineasBLL();

        /// <summary>
        /// This helper is created with the ValoracionesAlbaran competence value, so its work is
        /// tied to that competence.
        /// </summary>
        FacturacionesV2_2BLL facturaBLL = new FacturacionesV2_2BLL(FACCompetencias.ValoracionesAlbaran);
        VehiculosBLL VehBll = new VehiculosBLL();
        LLamadasBLL LLamaBLL = new LLamadasBLL();
        LLamadaDireccionesBLL llamDirBLL = new LLamadaDireccionesBLL();


        public ValoracionesV2BLL()
        {
        }

        /// <summary>
        /// Método para precargar clientes, rutas, mensajeros, fenlarexles, tarifas y demás datos de los albaranes indicados
        /// </summary>
        /// <param name="_Albs"></param>
        /// <param name="_Ps"></param>
        /// <returns></returns>
        ResultVO<DatosParaValoracion> PrecargaDeDatos(BindingList<AlbaranVO> _Albs, ProgresoVO _Ps)
        {
            // Passed by reference to ContadorAdd, so the progress counter goes up once for each
            // albarán in the grouping loop.
            int contador = 0;
            if (_Albs == null)
                return new ResultVO<DatosParaValoracion>(false, "Albaranes null", 0);
            _Ps.Mensaje = string.Format("Precargando datos de {0} albaranes", _Albs.Count);
            _Ps.Contador = 0;
            // The progress maximum is the number of albaranes, so the bar only tracks the first
            // loop; later stages change just the message.
            _Ps.Maximo = _Albs.Count;
            var datos = new DatosParaValoracion();
            //Se precargan los datos en base a los albaranes seleccionados y no a todos los posibles que tenga el repaso
            _Ps.Mensaje = "Precargando clientes afectados";
            foreach (AlbaranVO a in _Albs)
            {
                _Ps.ContadorAdd(ref contador);
                // Cancellation is checked only here, once per albarán; once grouping is done, a
                // cancel request no longer stops the preload.
                if (_Ps.EsCancelar)
                    return new ResultVO<DatosParaValoracion>(false, "Cancelado por el usuario", 0);
                // An albarán without a client code is logged and skipped, so it never reaches
                // DicCliAlbs and is not valued.
                if (string.IsNullOrWhiteSpace(a.ClienteCodigo))
                {
                    _Ps.ErrorAdd("Albarán " + a.Albaran + " no tiene código de cliente");
                    continue;
                }
                // Only the first albarán of a client triggers the client lookup. Later albaranes
                // of the same client reuse the dictionaries created below.
                if (!datos.DicCliAlbs.ContainsKey(a.ClienteCodigo))
                {
                    ResultVO<ClienteVO> res = cBLL.BuscarPorCodigo(a.ClienteCodigo);
                    // A failed lookup call aborts the whole preload. A client that is simply not
                    // found (Id 0) is only logged and skipped, as the next check does.
                    if (!res.Ok)
                    {
                        _Ps.ErrorAdd(res.Message);
                        return new ResultVO<DatosParaValoracion>(res);
                    }
                    // No dictionary entry is created here, so each later albarán with the same
                    // unknown code queries again and logs the error again.
                    if (res.Value.Id == 0)
                    {
                        _Ps.ErrorAdd("No se encontró el cliente con código: " + a.ClienteCodigo + ". Abortando.");
                        continue;
                    }
                    // These three dictionaries always get the same key together. That is why the
                    // discount loop can index DicClientes with a key taken from DicCliAlbs.
                    datos.DicClientes.Add(a.ClienteCodigo, res.Value);
                    datos.DicCliAlbs.Add(a.ClienteCodigo, new BindingList<AlbaranVO>());
                    datos.DicDescuentosArticuloZonas.Add(a.ClienteCodigo, new BindingList<DescuentoArticuloZonaVO>());
                    if (!string.IsNullOrEmpty(res.Value.VentasFenlarexlCodigo))
                    {
                        if (!datos.DicFenlarexles.ContainsKey(res.Value.VentasFenlarexlCodigo))
                        {
                            // Null is a placeholder: only the code is recorded now, and the
                            // fenlarexl loop later replaces it with the loaded person.
                            datos.DicFenlarexles.Add(res.Value.VentasFenlarexlCodigo, null);
                        }
                    }
                }
                datos.DicCliAlbs[a.ClienteCodigo].Add(a);
                // A route code of 0 is treated as no route, so no route lookup is queued for it.
                if (a.RutaCodigo != 0)
                {
                    if (!datos.DicRutas.ContainsKey(a.RutaCodigo))
                    {
                        // The null placeholder is filled by the route loop below. Using
                        // ContainsKey first keeps Add from throwing when several albaranes share a
                        // route.
                        datos.DicRutas.Add(a.RutaCodigo, null);
                    }
                }
                if (!string.IsNullOrEmpty(a.MensajeroCodigo))
                {
                    if (!datos.DicMensajeros.ContainsKey(a.MensajeroCodigo))
                    {
                        datos.DicMensajeros.Add(a.MensajeroCodigo, null);
                    }
                }
            }
            // Both an empty selection and one where every albarán was skipped (no code, or client
            // not found) end here as a failure.
            if (datos.DicCliAlbs == null || datos.DicCliAlbs.Count == 0)
                return new ResultVO<DatosParaValoracion>(false, "No hay albaranes afectados por la selección", 0);
            _Ps.Mensaje = ("Precargando rutas");
            // Keys are read by index instead of with foreach because each pass overwrites the
            // value of the key it has just read. On runtimes where replacing a value invalidates
            // an open key enumerator, a foreach would throw. The mensajeros, fenlarexles and
            // tariff loops below follow the same pattern.
            for (int i = 0; i < datos.DicRutas.Count; i++)
            {
                // ElementAt(i) walks the keys again on every pass. With N routes that is about
                // N²/2 steps, which matters only for large selections.
                int codRuta = datos.DicRutas.Keys.ElementAt(i);
                ResultVO<RutaVO> res = rBLL.BuscarPorRutaCodigo(codRuta);
                if (res.Ok)
                    datos.DicRutas[codRuta] = res.Value;
                else
                {
                    _Ps.ErrorAdd(res.Message);
                    return new ResultVO<DatosParaValoracion>(res);
                }
            }

            _Ps.Mensaje = ("Precargando mensajeros");
            for (int i = 0; i < datos.DicMensajeros.Count; i++)
            {
                string codMen = datos.DicMensajeros.Keys.ElementAt(i);
                // Mensajeros are loaded through the personnel BLL, and each one's
                // TarifaMensajeroCodigo is queued for the mensajero tariff loop.
                ResultVO<PersonaVO> res = pBLL.BuscarPorCodigo(codMen);
                if (res.Ok)
                    datos.DicMensajeros[codMen] = res.Value;
                else
                {
                    _Ps.ErrorAdd(res.Message);
                    return new ResultVO<DatosParaValoracion>(res);
                }
                string codTa = res.Value.TarifaMensajeroCodigo;
                if (!string.IsNullOrEmpty(codTa))
                {
                    if (!datos.DicTarifasMensajeros.ContainsKey(codTa))
                    {
                        datos.DicTarifasMensajeros.Add(codTa, null);
                    }
                }
            }
            //precargar fenlarexles
            _Ps.Mensaje = ("Precargando fenlarexles");

            for (int i = 0; i < datos.DicFenlarexles.Count; i++)
            {
                string codigo = datos.DicFenlarexles.Keys.ElementAt(i);
                // Fenlarexles come from the same personnel lookup as mensajeros; here the person's
                // TarifaFenlarexlCodigo is what gets queued.
                ResultVO<PersonaVO> res = pBLL.BuscarPorCodigo(codigo);
                if (res.Ok)
                    datos.DicFenlarexles[codigo] = res.Value;
                else
                {
                    _Ps.ErrorAdd(res.Message);
                    return new ResultVO<DatosParaValoracion>(res);
                }
                string codTa = res.Value.TarifaFenlarexlCodigo;
                if (!string.IsNullOrEmpty(codTa))
                {
                    if (!datos.DicTarifasFenlarexles.ContainsKey(codTa))
                    {
                        datos.DicTarifasFenlarexles.Add(codTa, null);
                    }
                }
            }
            _Ps.Mensaje = ("Precargando tarifas de fenlarexl");

            // This must run after the fenlarexles loop, because that loop is what adds the tariff
            // codes to this dictionary. Moved earlier, it would load nothing. The mensajero
            // tariffs below depend on the mensajeros loop in the same way.
            for (int i = 0; i < datos.DicTarifasFenlarexles.Count; i++)
            {
                string codigo = datos.DicTarifasFenlarexles.Keys.ElementAt(i);
                ResultVO<TarifaFenlarexlVO> res = tcBLL.BuscarPorCodigo(codigo);
                if (res.Ok)
                    datos.DicTarifasFenlarexles[codigo] = res.Value;
                else
                {
                    _Ps.ErrorAdd(res.Message);
                    return new ResultVO<DatosParaValoracion>(res);
                }
            }
            _Ps.Mensaje = ("Precargando tarifas de mensajero");

            for (int i = 0; i < datos.DicTarifasMensajeros.Count; i++)
            {
                // By the time this runs, every key was added by the mensajeros loop, and a failure
                // there would already have ended the method.
                string codigo = datos.DicTarifasMensajeros.Keys.ElementAt(i);
                ResultVO<TarifaMensajeroVO> res = tmBLL.BuscarPorCodigo(codigo);
                if (res.Ok)
                    datos.DicTarifasMensajeros[codigo] = res.Value;
                else
                {
                    _Ps.ErrorAdd(res.Message);
                    return new ResultVO<DatosParaValoracion>(res);
                }
            }
            _Ps.Mensaje = "Precargando tarifas de costes";
            // Every route value is non-null here, because the route loop either filled each key or
            // returned. Cost tariffs go into DicTar, which also holds client tariffs.
            foreach (RutaVO r in datos.DicRutas.Values)
            {
                // Keying DicTar by tariff code means a code shared by several routes, or by a
                // route and a client, is loaded only once.
                if (!string.IsNullOrWhiteSpace(r.TarifaCostesCodigo) && !datos.DicTar.ContainsKey(r.TarifaCostesCodigo))
                {
                    ResultVO<TarifaVO> valTar = tarBLL.BuscarPorCodigoCompletayCargos(r.TarifaCostesCodigo);
                    if (valTar.Ok)
                        datos.DicTar.Add(r.TarifaCostesCodigo, valTar.Value);
                    else
                    {
                        _Ps.ErrorAdd(valTar.Message);
                        return new ResultVO<DatosParaValoracion>(valTar);
                    }
                }
            }
            _Ps.Mensaje = "Precargando descuentos por zona";
            for (int i = 0; i < datos.DicCliAlbs.Count; i++)
            {
                // Each client present in DicCliAlbs gets its discount list replaced with the
                // loaded one. The empty list created during grouping stays only if this loop is
                // never reached.
                String codCliAlb = datos.DicCliAlbs.Keys.ElementAt(i);
                ClienteVO clienteVO = datos.DicClientes[codCliAlb];
                //En función de la cuantía y la zona se aplica un dto al albarán así que es necesario cargarlas en el mismo punto que las tarifas del cliente
                ResultVO<BindingList<DescuentoArticuloZonaVO>> valDaz = dazBLL.ListadoDescuentoPorClienteCodigo(clienteVO.Codigo);
                if (valDaz.Ok)
                    datos.DicDescuentosArticuloZonas[codCliAlb] = valDaz.Value;
                else
                {
                    _Ps.ErrorAdd(valDaz.Message);
                    return new ResultVO<DatosParaValoracion>(valDaz);
                }
            }
            _Ps.Mensaje = "Precargando artículos";
            // Every article is loaded, not only those on the selected albaranes. A duplicate
            // article code stops the preload, because DicArticulos is keyed by code.
            ResultVO<BindingList<ArticuloVO>> valArts = artBLL.Listado();
            if (!valArts.Ok)
            {
                _Ps.ErrorAdd(valArts.Message);
                return new ResultVO<DatosParaValoracion>(valArts);
            }
            foreach (ArticuloVO a in valArts.Value)
            {
                if (!datos.DicArticulos.ContainsKey(a.Codigo))
                {
                    datos.DicArticulos.Add(a.Codigo, a);
                }
                else
                {
                    String msg = "No puede haber artículos con el mismo código '" + a.Codigo + "'. Abortando";
                    _Ps.ErrorAdd(msg);
                    return new ResultVO<DatosParaValoracion>(false, msg, 0);
                }
            }
            _Ps.Mensaje = "Precargando vehiculos";
            // Vehicles are loaded in full in the same way, and a repeated vehicle code aborts with
            // a message that names it.
            ResultVO<BindingList<VehiculoVO>> valV = VehBll.Listado();
            if (!valV.Ok)
            {
                _Ps.ErrorAdd(valV.Message);
                return new ResultVO<DatosParaValoracion>(valV);
            }
            foreach (VehiculoVO v in valV.Value)
            {
                if (!datos.DicVehiculos.ContainsKey(v.Codigo))
                {
                    datos.DicVehiculos.Add(v.Codigo, v);
                }
                else
                {
                    String msg = "No puede haber vehiculos con el mismo código '" + v.Codigo + "'. Abortando";
                    _Ps.ErrorAdd(msg);
                    return new ResultVO<DatosParaValoracion>(false, msg, 0);
                }
            }
            _Ps.Mensaje = "Precargando divisiones";
            ResultVO<BindingList<MapaDivisionVO>> valDiv = mdBLL.Listado();
            if (!valDiv.Ok)
            {
                _Ps.ErrorAdd(valDiv.Message);
                return new ResultVO<DatosParaValoracion>(valDiv);
            }
            // The division map is stored as the listed collection, with no indexing by key.
            datos.MapaDivision = valDiv.Value;
            foreach (ClienteVO c in datos.DicClientes.Values)
            {
                // Client tariffs share DicTar with route cost tariffs. The ContainsKey check skips
                // a code that is already loaded, so two clients with one tariff cause a single
                // lookup.
                if (!string.IsNullOrWhiteSpace(c.TarifaCodigo) && !datos.DicTar.ContainsKey(c.TarifaCodigo))
                {
                    _Ps.Mensaje = "Precargando tarifa '" + c.TarifaCodigo + "'" + " del cliente '" + c.Codigo + "'";
                    //Cargamos la tarifa que implica su tabla de cargos, su tabla de precios (tramos) y los pesos máximos de tramos mientras que en el caso de las tarifas de portes debidos no cargamos los cargos ni tramos porque no se usan, nomás los pesos
                    ResultVO<TarifaVO> valTar = tarBLL.BuscarPorCodigoCompletayCargos(c.TarifaCodigo);
                    if (!valTar.Ok)
                    {
                        _Ps.ErrorAdd(valTar.Message);
                        return new ResultVO<DatosParaValoracion>(valTar);
                    }
                    datos.DicTar.Add(c.TarifaCodigo, valTar.Value);
                }
                // The portes debidos tariff is loaded with the same full lookup and stored in the
                // same DicTar, so a code used as both a normal and a portes debidos tariff is
                // loaded once.
                if (!string.IsNullOrWhiteSpace(c.TarifaPortesDebidoCodigo) && !datos.DicTar.ContainsKey(c.TarifaPortesDebidoCodigo))
                {
                    _Ps.Mensaje = "Precargando tarifa '" + c.TarifaPortesDebidoCodigo + "'" + " del cliente '" + c.Codigo + "'";
                    //Cargamos la tarifa que implica su tabla de cargos, su tabla de precios (tramos) y los pesos máximos de tramos mientras que en el caso de las tarifas de portes debidos no cargamos los cargos ni tramos porque no se usan, nomás los pesos
                    ResultVO<TarifaVO> valTar = tarBLL.BuscarPorCodigoCompletayCargos(c.TarifaPortesDebidoCodigo);
                    if (!valTar.Ok)
                    {
                        _Ps.ErrorAdd(valTar.Message);
                        return new ResultVO<DatosParaValoracion>(valTar);
                    }
                    datos.DicTar.Add(c.TarifaPortesDebidoCodigo, valTar.Value);
                }
                // Urban tariffs use a separate BLL and are kept in their own dictionary,
                // DicTarifasUrbanos.
                if (!string.IsNullOrWhiteSpace(c.TarifaUrbanoCodigo) && !datos.DicTarifasUrbanos.ContainsKey(c.TarifaUrbanoCodigo))
                {
                    _Ps.Mensaje = "Precargando tarifa urbano'" + c.TarifaUrbanoCodigo + "'" + " del cliente '" + c.Codigo + "'";
                    //Cargamos la tarifa que implica su tabla de cargos, su tabla de precios (tramos) y los pesos máximos de tramos mientras que en el caso de las tarifas de portes debidos no cargamos los cargos ni tramos porque no se usan, nomás los pesos
                    ResultVO<TarifaUrbanoVO> valTar = TarUrbBLL.BuscarPorTarifaCodigoCompleta(c.TarifaUrbanoCodigo);
                    if (!valTar.Ok)
                    {
                        _Ps.ErrorAdd(valTar.Message);
                        return new ResultVO<DatosParaValoracion>(valTar);
                    }
                    datos.DicTarifasUrbanos.Add(c.TarifaUrbanoCodigo, valTar.Value);
                }
            }
            // Success returns the filled container. Errors logged for skipped albaranes or clients
            // stay on the ProgresoVO and do not make the result fail.
            return new ResultVO<DatosParaValoracion>(datos, true, " ", 1);
        }
        /// <summary>
        /// Recarga desde la base de datos los albaranes indicados con sus líneas, contenido y bultos
        /// </summary>
        /// <param name="_Albaranes"></param>
        /// <param name="_p1"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO RecargarAlbaranesDesdeBBDD2(BindingList<AlbaranVO> _Albaranes, ProgresoVO _p1, TransaccionVO _tx = null)
        {
            // Keyed by albaran number, so child rows from each batch query can be attached
            // straight to their parent. If the listing returns the same number twice, Add throws.
            var dic = new Dictionary<long, AlbaranVO>();
            _p1.Contador = 0;
            _p1.Mensaje = string.Format(TextosEspecificosBLL.RecargarAlbaranesDesdeBBDD2_p1Mensaje, _Albaranes.Count);
            // The reload uses only the numbers of the albaranes passed in, and runs inside the
            // optional transaction. An albarán that this listing does not return is dropped from
            // the caller's list at the end.
            ResultVO<BindingList<AlbaranVO>> albs1 = aBLL.ListadoPorNumerosDeAlbaran2(_Albaranes.Select(x => x.Albaran).ToArray(),_p1.SetProgreso, _tx);
            if (!albs1.Ok)
                return new ResultVO<List<FacturaVO>>(albs1);
            foreach (AlbaranVO a in albs1.Value)
                dic.Add(a.Albaran, a);
            _p1.Mensaje = string.Format(TextosEspecificosBLL.RecargarAlbaranesDesdeBBDD2_p1Mensaje_2, dic.Count);
            _p1.Contador = 0;
            var contador = 0;
            // The reloaded albaranes are split by ChunkBy with a size of 1000, so each child-row
            // query gets a bounded array of numbers.
            var Listas = Extensiones.ChunkBy(dic.Values.ToList(), 1000);
            foreach (List<AlbaranVO> lista in Listas)
            {
                contador++;
                // The maximum is three steps per list, but progress is reported only once per
                // list. With 3 lists the maximum is 9 and the values reported are 1, 4 and 7.
                _p1.SetProgreso(contador, Listas.Count * 3);
                if (_p1.EsCancelar)
                    return new ResultVO<List<FacturaVO>>(false, ExceptionsPlantilla.General1, 0);
                long[] arrayNs = lista.Select(x => x.Albaran).ToArray();
                // Only lines of type recogida are attached. The Lineas list is created the first
                // time a line arrives, so an albarán with no lines keeps whatever Lineas value the
                // listing gave it.
                ResultVO<BindingList<AlbaranLineaVO>> lins = aLinBLL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.recogida, arrayNs, _tx);
                if (!lins.Ok)
                    return new ResultVO<List<FacturaVO>>(false, lins.Message, 0);
                foreach (AlbaranLineaVO li in lins.Value)
                {
                    if (dic[li.Albaran].Lineas == null)
                        dic[li.Albaran].Lineas = new BindingList<AlbaranLineaVO>();
                    dic[li.Albaran].Lineas.Add(li);
                }
                contador++;
                // Content lines are fetched for every albarán in the chunk and attached in the
                // same lazy way as the lines above.
                ResultVO<BindingList<AlbaranContenidoLineaVO>> resCont = alCont.ListadoPorAlbaranes(arrayNs, _tx);
                if (!resCont.Ok)
                    return new ResultVO<DatosParaValoracion>(resCont);
                foreach (AlbaranContenidoLineaVO al in resCont.Value)
                {
                    if (dic[al.Albaran].Contenido == null)
                        dic[al.Albaran].Contenido = new BindingList<AlbaranContenidoLineaVO>();
                    dic[al.Albaran].Contenido.Add(al);
                }
                contador++;
                // Only albaranes with a positive Bultos count have their bultos fetched and
                // recalculated; the rest keep ListaBultos as loaded.
                List<AlbaranVO> calcs = lista.Where(y => y.Bultos > 0).ToList();
                Int64[] arrayNs2 = calcs.Select(x => x.Albaran).ToArray();
                ResultVO<BindingList<BultoVO>> lins2 = bulBLL.ListadoPorAlbaranes(arrayNs2, _tx);
                if (!lins2.Ok)
                { return new ResultVO<DatosParaValoracion>(lins2); }
                foreach (BultoVO li in lins2.Value)
                {
                    if (dic[li.Albaran].ListaBultos == null)
                        dic[li.Albaran].ListaBultos = new BindingList<BultoVO>();
                    dic[li.Albaran].ListaBultos.Add(li);
                }
                foreach (AlbaranVO cal in calcs)
                {
                    // Recalculation runs after all bultos of the chunk are attached, so each
                    // albarán is recalculated with its full set.
                    bulBLL.RecalcularBultos(cal, _p1);
                }
            }
            // The caller's list is emptied and refilled with the reloaded objects rather than
            // replaced. Code holding that same list sees the fresh albaranes, while references to
            // the old albarán objects stay stale.
            _Albaranes.Clear();            
            _Albaranes.AddRange(dic.Values.ToList());
            return new ResultVO(true);
        }
    }
}
