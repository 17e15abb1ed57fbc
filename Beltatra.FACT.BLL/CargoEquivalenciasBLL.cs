using System;
using System.Collections.Generic;

using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.BLL
{
    public class CargoEquivalenciasBLL : BaseBLL<CargoEquivalenciaVO>
    {
        /// <summary>
        /// BLL constructor
        /// </summary>
		public CargoEquivalenciasBLL()
		{

		}

        private static int decimalesRedondeo = 2;

        public override ResultVO Init()
        {
            return this.BaseInit(new CargoEquivalenciasDAL());
        }

        #region Métodos públicos específicos

        public ResultVO<BindingList<CargoEquivalenciaVO>> ListadoCompleto()
        {
            return ((CargoEquivalenciasDAL)_dal).ListadoCompleto(0);
        }

        public ResultVO<BindingList<CargoEquivalenciaVO>> ListadoPorRutaCodigo(int _RutaCodigo)
        {
            return ((CargoEquivalenciasDAL)_dal).ListadoCompleto(_RutaCodigo);
        }

        public ResultVO<CargoEquivalenciaVO> BuscarPorRutaCodigoYRutaArticuloCodigo(int _RutaCodigo, string _RutaArticuloCodigo)
        {
            return ((CargoEquivalenciasDAL)_dal).BuscarPorRutaCodigoYRutaArticuloCodigo(_RutaCodigo, _RutaArticuloCodigo);
        }

        public ResultVO<CargoEquivalenciaVO> BuscarPorCodigo(int _Codigo)
        {
            return ((CargoEquivalenciasDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((CargoEquivalenciasDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<CargoEquivalenciaVO> BuscarPorPlataformaCodigo(int _RutaCodigo)
        {
            return ((CargoEquivalenciasDAL)_dal).BuscarPorRutaCodigo(_RutaCodigo);
        }

        public ResultVO<CargoEquivalenciaVO> Existe(int _RutaCodigo, string _RutaArticuloCodigo, long _Id)
        {
            return ((CargoEquivalenciasDAL)_dal).Existe(_RutaCodigo, _RutaArticuloCodigo, _Id);
        }

        public ResultVO<BindingList<CargoEquivalenciaVO>> ListadoPorPlataformaCodigo(int _RutaCodigo)
        {
            return ((CargoEquivalenciasDAL)_dal).ListadoPorPlataformaCodigo(_RutaCodigo);
        }

        /// <summary>
        /// Listado CargoEquivalenciaVO para las plataformas definidas por un intervalo.
        /// </summary>
        /// <param name="_RutaCodigoI">Limite inferior para la plataforma</param>
        /// <param name="_RutaCodigoO">Limite superior para la plataforma</param>
        /// <returns>BindingList<CargoEquivalenciaVO> con los articulos que están incluidos en el rango de  las plataformas.</returns>
        public ResultVO<BindingList<CargoEquivalenciaVO>> ListadoDesdeHastaPorPlataformaCodigo(int _RutaCodigoI, int _RutaCodigoO)
        {
            return ((CargoEquivalenciasDAL)_dal).ListadoDesdeHastaPorPlataformaCodigo(_RutaCodigoI,_RutaCodigoO);
        }
        /// <summary>
        /// Listado CargoEquivalenciaVO para las plataformas definidas por una lista.
        /// </summary>
        /// <param name="_RutaCodigo">arreglo con los codigos de ruta requeridos.</param>
        /// <returns>BindingList<CargoEquivalenciaVO> con los articulos que están incluidos en el arreglo de las plataformas.</returns>
        public ResultVO<BindingList<CargoEquivalenciaVO>> ListadoPorPlataformaCodigoYValores(int[] _RutaCodigo)
        {
            return ((CargoEquivalenciasDAL)_dal).ListadoPorPlataformaCodigoYValores(_RutaCodigo);
        }


        public ResultVO BorrarPorId(long _Id)
        {
            return ((CargoEquivalenciasDAL)_dal).BorrarPorId(_Id);
        }

        public void BorradoMasivoPorId(BindingList<CargoEquivalenciaVO> _v, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;

            int cont = 0;
            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar) break;

                _p.Contador++;

                string rutaPara = "Cargo Equivalencia " + _v[i].RutaArticuloCodigo + " " + _v[i].RutaArticuloNombre;

                ResultVO rv = ((CargoEquivalenciasDAL)_dal).BorrarPorId(_v[i].Id);
                if (!rv.Ok)
                {
                    _p.ErrorAdd(rutaPara + ": "+rv.Message);
                    continue;
                }
                else
                {
                    cont++;
                    _p.InfoAdd(rutaPara + " borrada correctamente");
                }
            }
            _p.InfoAdd("<hr/> Se han borrado un total de : " + cont.ToString());
            _p.Final();
        }



        public void GrabarMasivo(BindingList<CargoEquivalenciaVO> _v, string _ImpuestoCodigo, ProgresoVO _p)
        {
            ArticulosCargoManualBLL blArtManual = new ArticulosCargoManualBLL();

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;

            int cont = 0;
            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar) break;

                _p.Contador++;

                string rutaPara = string.Format("Cargo Equivalencia Viaje={0} CargoCodigo={1} CargoNombre={2}", _v[i].RutaCodigo, _v[i].RutaArticuloCodigo, _v[i].RutaArticuloNombre);

                ResultVO<ArticuloVO> rvArticulo = blArtManual.BuscarPorCodigo(_v[i].RutaArticuloCodigo);

                if (!rvArticulo.Ok)
                {
                    _p.ErrorAdd(rutaPara + ": no se encuentra el articulo asociado.\n");
                }
                else
                {
                    if (rvArticulo.Procesados < 1)
                    {
                        ArticuloVO articuloNuevo = new ArticuloVO();
                        articuloNuevo.Codigo = _v[i].RutaArticuloCodigo;
                        articuloNuevo.Nombre = _v[i].RutaArticuloNombre;
                        articuloNuevo.ImpuestoCodigo = _ImpuestoCodigo;
                        articuloNuevo.Tipo = ArticuloTipoEn.Manual;
                        articuloNuevo.NoAplicarSeguro = false;
                        articuloNuevo.NoAplicarDescuento = false;
                        articuloNuevo.CuentaContable = string.Empty;
                        ResultVO<ArticuloVO> rvNuevoArticulo = blArtManual.Grabar(articuloNuevo);
                        if (!rvNuevoArticulo.Ok)
                        {
                            _p.ErrorAdd(rutaPara + ": " + rvNuevoArticulo.Message);
                        }
                    }
                }

                ResultVO<CargoEquivalenciaVO> rvExiste = BuscarPorRutaCodigoYRutaArticuloCodigo(_v[i].RutaCodigo, _v[i].RutaArticuloCodigo);
                if (!rvExiste.Ok)
                {
                    _p.ErrorAdd(rutaPara + ": " + rvExiste.Message);
                    continue;
                }
                else
                {
                    if (rvExiste.Procesados > 0)
                    {
                        _p.ErrorAdd(rutaPara + ": ya existe");
                        continue;
                    }
                }

                ResultVO rv = this.Grabar(_v[i]);
                if (!rv.Ok)
                {
                    _p.ErrorAdd(rutaPara + ": "+rv.Message);
                    continue;
                }
                else
                {
                    cont++;
                    _p.InfoAdd(rutaPara + " añadido correctamente");
                }
            }
            _p.InfoAdd("<hr/> Se han añadido un total de : " + cont.ToString());
            _p.Final();
        }


        public BindingList<CargoEquivalenciaVO> CargoEquivalenciaAgrupadosCrear(BindingList<CargoAdeudoImportadoVO> _lista, ImportacionFijaConfiguracionVO _conf)
        {
            BindingList<CargoEquivalenciaVO> cCargosE = new BindingList<CargoEquivalenciaVO>();
            BindingList<CargoEquivalenciaVO> lCargosE = this.AdeudosImportados2CargosEquivalencias(_lista, _conf);

            bool noGrabado = false;
            for (int i = 0; i < lCargosE.Count; i++)
            {
                noGrabado = false;
                for (int j = 0; j < cCargosE.Count; j++)
                {
                    if(!string.IsNullOrWhiteSpace(lCargosE[i].RutaArticuloCodigo) && lCargosE[i].RutaArticuloCodigo == cCargosE[j].RutaArticuloCodigo)
                    {
                        noGrabado= true;
                        break;
                    }
                }
                if (!noGrabado) cCargosE.Add(lCargosE[i]);
            }
            return cCargosE;
        }


        private BindingList<CargoEquivalenciaVO> AdeudosImportados2CargosEquivalencias(BindingList<CargoAdeudoImportadoVO> _lista, ImportacionFijaConfiguracionVO _conf)
        {
            BindingList< CargoEquivalenciaVO> cCargos= new BindingList<CargoEquivalenciaVO>();

            for (int i = 0; i < _lista.Count; i++)
            {
                CargoAdeudoImportadoVO vv = _lista[i];

                CargoEquivalenciaVO cargoAdeudo = new CargoEquivalenciaVO();
                cargoAdeudo.RutaCodigo = _conf.RutaCodigo;

                
                cargoAdeudo.RutaArticuloCodigo = vv.ArticuloCodigo;
                cargoAdeudo.RutaArticuloNombre = vv.ArticuloNombre;

                cargoAdeudo.ArticuloInternoCodigo = vv.ArticuloCodigo;
                cargoAdeudo.ArticuloInternoNombre = vv.ArticuloNombre;

                cCargos.Add(cargoAdeudo);
            }
            return cCargos;
        }



        /// <summary>
        /// Carga manual de cargos de adeudos importados
        /// </summary>
        public void CargoAdedudosGrabar(BindingList<CargoAdeudoImportadoVO> _Adeudos, ImportacionFijaConfiguracionVO _Config, ProgresoVO _p)
        {
            if (_Adeudos == null || _Adeudos.Count < 1)
            {
                _p.ErrorAdd("CARGAR ADEUDOS: no hay adeudos a cargar");
                return;
            }

            AlbaranesBLL blAlb = new AlbaranesBLL();
            AlbaranLineasBLL blAlbL = new AlbaranLineasBLL();
            ClientesBLL blCli = new ClientesBLL();
            ArticulosBLL blArt = new ArticulosBLL();
            BindingList<AlbaranLineaVO> litAlbsLineas = new BindingList<AlbaranLineaVO>();


            BindingList<CargoAdeudoImportadoVO> lBorrados = new BindingList<CargoAdeudoImportadoVO>();

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Adeudos.Count;
            int cont = 0;
            foreach (CargoAdeudoImportadoVO item in _Adeudos)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;

                string rutaPara = "Expedicion " + item.Expedicion + " con fecha " + item.Fecha.ToString("dd-MMM-yyyy");

                if (string.IsNullOrWhiteSpace(item.ArticuloInternoCodigo))
                {
                    _p.ErrorAdd(rutaPara + ": no tiene articulo Interno asociado");
                    continue;
                }

                ResultVO<AlbaranVO> rv = blAlb.BuscarPorExpedicionYRutaCodigo(item.Expedicion, _Config.RutaCodigo, false);
                if (!rv.Ok)
                {
                    if (rv.Procesados < 2)
                        _p.ErrorAdd(rutaPara + ": " + rv.Message);
                    else
                        _p.ErrorAdd(rutaPara + ": tiene mas de un albaran asociado");
                    continue;
                }
                if (rv.Value.Albaran < 1)
                {
                    _p.ErrorAdd(rutaPara + ": no tiene albaran asociado");
                    continue;
                }

                ResultVO<ClienteVO> rvCliente = blCli.BuscarPorCodigo(item.ClienteCodigo);
                if (!rvCliente.Ok)
                {
                    _p.ErrorAdd(rutaPara + ": " + rvCliente.Message);
                    continue;
                }
                if (string.IsNullOrWhiteSpace(rvCliente.Value.TarifaCodigo))
                {
                    _p.ErrorAdd(rutaPara + ": el cliente del albaran " + item.ClienteCodigo + " no tiene tarifa asociada.");
                    continue;
                }

                if (rv.Value.Factura > 0)
                {
                    _p.ErrorAdd(rutaPara + ": el albaran n:" + rv.Value.Albaran.ToString() + " ya esta Facturado " + rv.Value.Factura.ToString());
                    continue;
                }

                ResultVO<BindingList<AlbaranLineaVO>> rvLineas = blAlbL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Carga,rv.Value.Albaran);
                if (!rvLineas.Ok)
                {
                    _p.ErrorAdd(rutaPara + ": " + rvLineas.Message);
                    continue;
                }

                rv.Value.Lineas = rvLineas.Value;
                litAlbsLineas = rvLineas.Value;

                if (AlbaranYaTieneAdeudo(rv.Value, litAlbsLineas, item.Adeudo, _p, rutaPara))
                {
                    continue;
                }

                decimal bMasImp = decimal.Round(item.Unidades * item.PrecioInterno,2,MidpointRounding.AwayFromZero);

                AlbaranLineaVO nueva = new AlbaranLineaVO(rv.Value.Albaran,
                    item.ArticuloInternoCodigo, 
                    item.ArticuloInternoNombre, 
                    item.Unidades,
                    item.PrecioInterno,
                    0 ,0 ,0 , 0, 0, 0,
                    bMasImp,bMasImp,
                    AlbaranLineaNivelEn.Total);

                nueva.PrecioConDescuentos = bMasImp;

                nueva.TipoLinea = LineaAlbaranTipo.Carga;

                nueva.LineaAplicaSeguro = item.Articulo.AplicarSeguro;
                nueva.LineaAplicaDescuentos = item.Articulo.AplicarDescuento;
                nueva.LineaExtentaImpuestos = string.IsNullOrEmpty(item.Articulo.ImpuestoCodigo);
                nueva.LineaAplicaCombustible = item.Articulo.CobrarCombustible;
#if !NO_DGI_STANDAR
                nueva.Adeudo = item.Adeudo;
#endif

                ResultVO rvGrabada = blAlbL.Grabar(nueva);
                if (!rvGrabada.Ok)
                {
                    _p.ErrorAdd(rutaPara + ": " + rvGrabada.Message);
                }
                else
                {
                     _p.InfoAdd(rutaPara + ": añadida correctamente");
                }

                // recalculo cabecera
                rv.Value.Valorado = false;
                rv.Value.BaseImponible += 0;
                rv.Value.Total += 0;

                ResultVO rvAct = blAlb.Actualizar(rv.Value);
                if (!rvAct.Ok)
                {
                    _p.ErrorAdd(rutaPara + ": " + rvAct.Message + "no se ha actualizado el total del albaran");

                    continue;
                }

            }
            _p.InfoAdd("<hr/> Se han cargado "+cont.ToString());
            for(int i=0;i < lBorrados.Count;i++)
            {
                _p.InfoAdd("<br/> - Expedicion " + lBorrados[i].Expedicion + " eliminada de la lista " + i.ToString());
                _Adeudos.Remove(lBorrados[i]);
            }
            _p.Final();
        }



        private bool AlbaranYaTieneAdeudo(AlbaranVO _Alb, BindingList<AlbaranLineaVO> _AlbsLineas, string _Adeudo, ProgresoVO _p, string _Msg)
        {
            if (string.IsNullOrEmpty(_Adeudo)) return false;

            bool exite = false;
            for (int i = 0; i < _AlbsLineas.Count; i++)
            {
                if (string.IsNullOrEmpty(_AlbsLineas[i].Adeudo)) continue;
                if (_AlbsLineas[i].Adeudo == _Adeudo)
                {
                    _p.ErrorAdd(string.Format("{0} albaran={1} tiene asociado ya el adeudo ={2}",_Msg,  _Alb.Albaran, _Adeudo));
                    exite = true;
                    break;
                }

            }
            return exite;
        }


        /// <summary>
        /// Añade una linea de carga manualmente a un conjunto de albaranes
        /// </summary>
        public void CargoAdedudosMasivoManualGrabar(BindingList<AlbaranVO> _Albs, AlbaranLineaVO _Cargo, ProgresoVO _p, bool _cambiosSobreManuales, bool _exentoImpuestos)
        {
            if (_Albs == null || _Albs.Count < 1)
            {
                _p.ErrorAdd("CARGAR ADEUDOS: no hay Albaranes a cargar");
                return;
            }

            if (_Cargo == null)
            {
                _p.ErrorAdd("CARGAR ADEUDOS: no hay ningun cargo Seleccionado");
                return;
            }

            if (_exentoImpuestos)
            {
                if (_Cargo.Impuesto > 0 || _Cargo.ImpuestoTotal > 0)
                {
                    _p.ErrorAdd("CARGAR ADEUDOS: el cliente del albaran está exento de impuestos y el cargo tiene impuestos asociados.");
                    return;
                }
            }

            AlbaranesBLL blAlb = new AlbaranesBLL();
            AlbaranLineasBLL blAlbL = new AlbaranLineasBLL();
            ClientesBLL blCli = new ClientesBLL();
            TarifasBLL blTarifa = new TarifasBLL();
            Beltatra.FACT.BLL.Core.ValoracionesBLL blValora = new Beltatra.FACT.BLL.Core.ValoracionesBLL(string.Empty, 2);
            BindingList<AlbaranLineaVO> litAlbsLineas = new BindingList<AlbaranLineaVO>();


            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Albs.Count;
            for (int i = 0; i < _Albs.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;

                string rutaPara = string.Format("Albaran {0} con fecha {1} y el cargo {2}", _Albs[i].Albaran, _Albs[i].Fecha.ToString("dd-MMM-yyyy"),_Cargo.ArticuloCodigo);

                // comprobar si tiene tarifa

                ResultVO<ClienteVO> rvCliente = blCli.BuscarPorCodigo(_Albs[i].ClienteCodigo);
                if (!rvCliente.Ok)
                {
                    _p.ErrorAdd(rutaPara+": "+ rvCliente.Message);
                    continue;
                }

                if (string.IsNullOrWhiteSpace(rvCliente.Value.TarifaCodigo))
                {
                    _p.ErrorAdd(rutaPara + ": el cliente del albaran " + _Albs[i].ClienteCodigo + " no tiene tarifa asociada.");
                    continue;
                }

                if (_Albs[i].Factura > 0)
                {
                    _p.ErrorAdd(rutaPara + ": el albaran n:" + _Albs[i].Albaran.ToString() + " ya esta Facturado " + _Albs[i].Factura.ToString());
                    continue;
                }

                if (!_cambiosSobreManuales && _Albs[i].FacturaPesosMedidasManual)
                {
                    _p.ErrorAdd(rutaPara + ": el albaran n:" + _Albs[i].Albaran.ToString() + "esta marcado como Valoracion Manual el albaran " + _Albs[i].Factura.ToString());
                    continue;
                }

                ResultVO<BindingList<AlbaranLineaVO>> rvLineas = blAlbL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Carga, _Albs[i].Albaran);
                if (!rvLineas.Ok)
                {
                    _p.ErrorAdd(rutaPara + ": " + rvLineas.Message);
                    continue;
                }

                _Albs[i].Lineas = rvLineas.Value;
                litAlbsLineas = rvLineas.Value;

                if (AlbaranYaTieneAdeudo(_Albs[i], litAlbsLineas, _Cargo.Adeudo, _p, rutaPara))
                {
                    continue;
                }

                ResultVO<TarifaVO> rvTarifa = blTarifa.BuscarPorCodigo(rvCliente.Value.TarifaCodigo);
                if (!rvTarifa.Ok)
                {
                    _p.ErrorAdd(rutaPara + ": " + rvTarifa.Message);
                    continue;

                }

                blValora.TarifaActual = rvTarifa.Value;

                AlbaranLineaVO nuevaFinal = _Cargo;
                nuevaFinal.Id = 0;
                nuevaFinal.Albaran = _Albs[i].Albaran;
                nuevaFinal.Nivel = default(AlbaranLineaNivelEn);
                nuevaFinal = blValora.AlbaranLineaCalcular(nuevaFinal, rvCliente.Value.ClienteExentoImpuestos);

                using (ResultVO<Beltatra.Commons.Data.TransaccionVO> rvTran = TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted, null, true))
                {
                    if (!rvTran.Ok)
                    {
                        _p.ErrorAdd(rutaPara + ": " + rvTran.Message);
                        continue;
                    }

                    ResultVO rvGrabada = blAlbL.Grabar(nuevaFinal, rvTran.Value);
                    if (!rvGrabada.Ok)
                    {
                        _p.ErrorAdd(rutaPara + ": " + rvGrabada.Message);
                        continue;
                    }

                    // recalculo cabecera
                    _Albs[i].BaseImponible += nuevaFinal.BaseImponible;
                    _Albs[i].Total += nuevaFinal.Total;

                    rvGrabada = blAlb.Actualizar(_Albs[i], rvTran.Value);
                    if (!rvGrabada.Ok)
                    {
                        _p.ErrorAdd(rutaPara + ": " + rvGrabada.Message);
                        continue;
                    }

                    rvGrabada = TransaccionFinalizar(true, rvTran.Value);
                    if (!rvGrabada.Ok)
                    {
                        _p.ErrorAdd(rutaPara + ": " + rvGrabada.Message);
                        continue;
                    }
                }
                _p.InfoAdd(rutaPara + ": añadida correctamente");
            }

            _p.Final();
        }





        public void LineaManualGrabarV2(BindingList<AlbaranVO> _Albs, AlbaranLineaVO _Linea, ProgresoVO _p, bool _ActivarValoracionManual)
        {
            if (_Albs == null || _Albs.Count < 1)
            {
                _p.ErrorAdd("LINEA MANUAL: no hay Albaranes seleccionados");
                return;
            }

            if (_Linea == null)
            {
                _p.ErrorAdd("LINEA MANUAL: no hay ningun cargo Seleccionado");
                return;
            }

            AlbaranesBLL blAlb = new AlbaranesBLL();
            AlbaranLineasBLL blAlbL = new AlbaranLineasBLL();
            BindingList<AlbaranLineaVO> litAlbsLineas = new BindingList<AlbaranLineaVO>();


            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Albs.Count;
            for (int i = 0; i < _Albs.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;

                AlbaranVO alb = _Albs[i];

                string rutaPara = string.Format("Albaran {0} con fecha {1} y el cargo {2}", alb.Albaran, alb.Fecha.ToString("dd-MMM-yyyy"), _Linea.ArticuloCodigo);
                
                if (_Albs[i].Factura > 0)
                {
                    _p.ErrorAdd(rutaPara + ": el albaran n:" + _Albs[i].Albaran.ToString() + " ya esta Facturado " + _Albs[i].Factura.ToString());
                    continue;
                }

                // aqui tenemos que cambiar la bandera si modificamos lineas manuales
                if (!_Albs[i].FacturaPesosMedidasManual & _ActivarValoracionManual)
                {
                    _Albs[i].FacturaPesosMedidasManual = true;
                    ResultVO rvBanderaValoracion = blAlb.ValoracionManualCambiar(true, _Albs[i].Id);
                    if (!rvBanderaValoracion.Ok)
                    {
                        _p.ErrorAdd(rutaPara + rvBanderaValoracion.Message);
                        continue;
                    }
                }

                ResultVO<BindingList<AlbaranLineaVO>> rvLineas = blAlbL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Carga, alb.Albaran);
                if (!rvLineas.Ok)
                {
                    _p.ErrorAdd(rutaPara + ": " + rvLineas.Message);
                    continue;
                }

                alb.Lineas = rvLineas.Value;

                
                long id = 0;

                AlbaranLineaVO nuevaFinal = Copiador<AlbaranLineaVO, AlbaranLineaVO>.SSR(_Linea);
                nuevaFinal.Albaran = alb.Albaran;
                nuevaFinal.TipoLinea = LineaAlbaranTipo.Carga;

                nuevaFinal.Id = id;

                ResultVO<AlbaranLineaVO> rvGrabada = blAlbL.Grabar(nuevaFinal);
                if (!rvGrabada.Ok)
                {
                    _p.ErrorAdd(rutaPara + ": " + rvGrabada.Message);
                    continue;
                }

                alb.Lineas.Add(rvGrabada.Value);

                _p.InfoAdd(rutaPara + ": añadida correctamente");
            }

            _p.Final();
        }

        #endregion
    }
}
