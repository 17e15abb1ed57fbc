using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// La lógica de negocio de acceso a datos de la tabla DISTANCIAS
    /// </summary>
    public class DistanciasBLL : BaseBLL<DistanciaVO>
    {
        /// <summary>
        /// El constructor por defecto
        /// </summary>
        public DistanciasBLL() : base() { }

        /// <summary>
        /// Inicializa la capa de datos DAL y la guarda con el objeto estado de la clase BaseBLL
        /// </summary>
        /// <returns>TRUE si todo ha ido bien FALSE si ha habido algún error que se puede recoger en ResultVO.Message y en la cola de mensajes de ComLog</returns>
        public override ResultVO Init()
        {
            // Every other method casts _dal to DistanciasDAL, so this must have run before any of
            // them is called.
            return BaseInit(new DistanciasDAL());
        }

        /// <summary>
        /// Distancia en formato de texto: Id, origen, destino
        /// </summary>
        /// <param name="_p">La distancia</param>
        /// <returns></returns>
        public string Msg(DistanciaVO _p)
        {
            // Gives "Id: country-postcode+town >>> country-postcode+town", e.g. "7:
            // ES-28001+Madrid >>> ES-08001+Barcelona".
            return string.Format("{0}: {1}-{2}+{3} >>> {4}-{5}+{6}"
                , _p.Id
                , _p.Pais1
                , _p.Cp1
                , _p.Pob1
                , _p.Pais2
                , _p.Cp2
                , _p.Pob2);
        }

        #region ACCESO A BBDD ESTANDAR

        /// <summary>
        /// Busca un elemento concreto de la tabla DISTANCIAS.
        /// </summary>
        /// <param name="_Codigo">Codigo de la Distancia para el filtro de la consulta</param>
        /// <returns>El resultado de la operación siendo la propiedad Value del tipo DistanciaVO</returns>
        public new ResultVO<DistanciaVO> BuscarPorCodigo(string _Codigo)
        {
            return ((DistanciasDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        /// <summary>
        /// Devuelve un collección reducida (Id e Descripcion) de los elementos de la tabla DISTANCIAS
        /// </summary>
        /// <param name="_Activos">
        /// TRUE=de todas las que esten activas, 
        /// FALSE=de las que no estan activas
        /// </param>
        /// <returns>El resultado de la operación siendo la propiedad Value una lista (BindingList) del tipo CodDescVO</returns>
        public new ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((DistanciasDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        /// <summary>
        /// Borra una fila de la tabla DISTANCIAS
        /// </summary>
        /// <param name="_Id">El id del elemento que se quiere borrar</param>
        /// <returns>El resultado de la operación</returns>
        public new ResultVO BorrarPorId(long _Id)
        {
            return ((DistanciasDAL)_dal).BorrarPorId(_Id);
        }

        /// <summary>
        /// Mira si existe un registro en la tabla DISTANCIAS con estos valores.
        /// </summary>
        /// <param name="_Codigo">El codigo del registro que se qiueren buscar para el filtro</param>
        /// <param name="_Id">Id a ignorar en la búsqueda, si es cero las ignorará todas.</param>
        /// <returns>Devuelve el resultado de la operación siendo la porpieda Value, en caso de que exista, el elemento encontrado</returns>
        public ResultVO<DistanciaVO> Existe(string _Codigo, long _Id)
        {
            return ((DistanciasDAL)_dal).Existe(_Codigo, _Id);
        }

        /// <summary>
        /// Mira si existe un registro en la tabla DISTANCIAS con estos valores.
        /// </summary>
        /// <param name="_Pais1">El país de origen para el filtro</param>
        /// <param name="_Cp1">El código postal de origen para el filtro</param>
        /// <param name="_Pob1">La población de origen para el filtro</param>
        /// <param name="_Pais2">El país de destino para el filtro</param>
        /// <param name="_Cp2">El código postal de destino para el filtro</param>
        /// <param name="_Pob2">La población de destino para el filtro</param>
        /// <param name="_Id">Id a ignorar en la búsqueda, si es cero las ignorará todas.</param>
        /// <returns>Devuelve el resultado de la operación siendo la porpieda Value, en caso de que exista, el elemento encontrado</returns>
        public ResultVO<DistanciaVO> Existe(string _Pais1, string _Cp1, string _Pob1, string _Pais2, string _Cp2, string _Pob2, long _Id)
        {
            return ((DistanciasDAL)_dal).Existe(_Pais1, _Cp1, _Pob1, _Pais2, _Cp2, _Pob2, _Id);
        }

        /// <summary>
        /// Mira si existe un registro en la tabla DISTANCIAS con los valores del registro
        /// </summary>
        /// <param name="_p">Registro con los valores iniciales</param>
        /// <returns>Devuelve el resultado de la operación siendo la porpieda Value, en caso de que exista, el elemento encontrado</returns>
        public ResultVO<DistanciaVO> Existe(DistanciaVO _p)
        {
            return ((DistanciasDAL)_dal).Existe(_p.Pais1, _p.Cp1, _p.Pob1, _p.Pais2, _p.Cp2, _p.Pob2, _p.Id);
        }

        /// <summary>
        /// Inserta en la tabla DISTANCIAS las distancias de la lista.
        /// Primero valida los datos, sino tienen errores inserta el elemento.
        /// </summary>
        /// <param name="_Dirs">Lista de las direcciones que se quiren importar</param>
        /// <param name="_p">El progreso de la importación</param>
        /// <param name="_tx">Puede estar informado si en una transacción, NULL sino lo está</param>
        public void Importar(BindingList<Distancia2VO> _Dirs, ProgresoVO _p, TransaccionVO _tx)
        {
            // The inner Importar removes inserted rows from the list it receives, which is this
            // new list, so _Dirs keeps every element.
            BindingList<DistanciaVO> listadoCeros = new();

            for (int i = 0; i < _Dirs.Count; i++)
            {
                // Each element is cast as it stands, so every element must be convertible to
                // DistanciaVO.
                listadoCeros.Add((DistanciaVO)_Dirs[i]);  
            }

            Importar(listadoCeros, _p, _tx);

        }


            /// <summary>
            /// Inserta en la tabla DISTANCIAS las distancias de la lista.
            /// Primero valida los datos, sino tienen errores inserta el elemento.
            /// </summary>
            /// <param name="_Dirs">Lista de las direcciones que se quiren importar</param>
            /// <param name="_p">El progreso de la importación</param>
            /// <param name="_tx">Puede estar informado si en una transacción, NULL sino lo está</param>
        public void Importar(BindingList<DistanciaVO> _Dirs, ProgresoVO _p, TransaccionVO _tx)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Dirs.Count;

            // listado de las direcciones insertadas
            BindingList<DistanciaVO> listado = new();

            for (int i = 0; i < _Dirs.Count; i++)
            {
                // On cancel the remaining rows are left untouched and Contador holds only the rows
                // reached; Final still runs.
                if (_p.EsCancelar) break;

                _p.Contador++;

                // The Id is cleared so every row is inserted as a new record, whatever Id it came
                // with.
                _Dirs[i].Id = 0;

                string msg = Msg(_Dirs[i]);

                // The two values are concatenated, so the row is rejected only when both the
                // country and the postal code are empty or whitespace; the town is not checked.
                if (string.IsNullOrWhiteSpace(_Dirs[i].Pais1 + _Dirs[i].Cp1))
                {
                    _p.ErrorAdd(msg + ": El pais o la poblacion NO pueden estar vacios");
                    continue;
                }

                if (string.IsNullOrWhiteSpace(_Dirs[i].Pais2 + _Dirs[i].Cp2))
                {
                    _p.ErrorAdd(msg + ": El pais o la cp NO  pueden estar vacios");
                    continue;
                }

                // Rows that pass validation are inserted one by one; a failed insert is logged and
                // skipped, and the loop goes on.
                ResultVO<DistanciaVO> rtdo = _dal.Insertar(_Dirs[i], _tx);

                if (!rtdo.Ok)
                {
                    _p.ErrorAdd(msg + " No insertada: " + rtdo.Message);
                    continue;
                }


                listado.Add(_Dirs[i]);

                _p.InfoAdd(msg + " INSERTADA");
            }

            // quitamos las distancias que se han importado bien
            for (int i = 0; i < listado.Count; i++)
            {
                // Removal runs after the loop so the index walk above is not disturbed. _Dirs ends
                // up holding only the rejected, failed or unreached rows.
                _Dirs.Remove(listado[i]);
            }

            _p.Final();
        }


        #endregion

        #region ACCESO A BBDD DEL PADRINO

        /// <summary>
        /// Busca en la configuración los valores de configuración de las distancias
        /// </summary>
        /// <param name="_tx">Transacción (Opcional)</param>
        /// <returns>Resultado de la operación</returns>
        public ResultVO<ConfiguracionVO> BuscarDistanciaInicialEnConfiguracion(TransaccionVO _tx = null)
        {
            return ((DistanciasDAL)_dal).BuscarDistanciaInicialEnConfiguracion(_tx);
        }


        /// <summary>
        /// Changes the configured origin that BuscarDistancias and
        /// BuscarDistanciaConDistanciaInicial write into the first leg.
        /// </summary>
        public virtual ResultVO ActualizarDistanciaInicial(ConfiguracionVO _Conf, TransaccionVO _tx = null)
        {
            return ((DistanciasDAL)_dal).ActualizarDistanciaInicial(_Conf, _tx);
        }

        /// <summary>
        /// Busca una distancia entre dos codigos postales
        /// </summary>
        /// <param name="_Dis">Distancia con el codigo postal 1, codigo postal 2 con el que se necesita buscar.</param>
        /// <param name="_tx">Transacción (Opcional)</param>
        /// <returns>Resultado de la operación con la distancia encontrada</returns>
        private ResultVO<BindingList<DistanciaVO>> BuscarDistanciaPorCodigosPostales(DistanciaVO _Dis, TransaccionVO _tx = null)
        {
            return ((DistanciasDAL)_dal).BuscarDistanciaPorCodigosPostales(_Dis, _tx);
        }

        /// <summary>
        /// Busca una distancia entre dos nombres de poblaciones
        /// </summary>
        /// <param name="_Dis">Distancia con el nombre de la población 1, nombre de la población 2 con el que se necesita buscar.</param>
        /// <param name="_tx">Transacción (Opcional)</param>
        /// <returns>Resultado de la operación con la distancia encontrada</returns>
        private ResultVO<BindingList<DistanciaVO>> BuscarDistanciaPorPoblaciones(DistanciaVO _Dis, TransaccionVO _tx = null)
        {
            return ((DistanciasDAL)_dal).BuscarDistanciaPorPoblaciones(_Dis, _tx);
        }

        /// <summary>
        /// Busca una distancia entre dos poblaciones y códigos postales 
        /// </summary>
        /// <param name="_Dis">Distancia con lo necesario para hacer el buscar</param>
        /// <param name="_tx">Transacción (Opcional)</param>
        /// <returns>Resultado de la operación con la distancia encontrada</returns>
        private ResultVO<BindingList<DistanciaVO>> BuscarDistanciaPorPoblacionesyCodigosPostales(DistanciaVO _Dis, TransaccionVO _tx = null)
        {
            return ((DistanciasDAL)_dal).BuscarDistanciaPorPoblacionesyCodigosPostales(_Dis, _tx);
        }


        /// <summary>
        /// Busca una distancia entre una población y un código postal con la distancia inicial
        /// </summary>
        /// <param name="_Dis">Distancia con la distancia 2 (codigo postal y poblacion) con el que se necesita buscar.</param>
        /// <param name="_tx">Transacción (Opcional)</param>
        /// <returns>Resultado de la operación con la distancia encontrada</returns>
        private ResultVO<BindingList<DistanciaVO>> BuscarDistanciaConDistanciaInicial(DistanciaVO _Dis, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<DistanciaVO>> Rtdo = new();
            Rtdo.Ok = true;

            // ponemos la dstancia inicial
            ResultVO<ConfiguracionVO> rtCof = BuscarDistanciaInicialEnConfiguracion();
            if (!rtCof.Ok)
            {
                Rtdo.Ok = false;
                Rtdo.Message = rtCof.Message;
                return Rtdo;
            }
            // The configured origin overwrites the caller's Pais1, Cp1 and Pob1 on the same
            // object.
            _Dis.Pais1 = rtCof.Value.DistanciaPaisInicial;
            _Dis.Cp1 = rtCof.Value.DistanciaCodigoPostalInicial;
            _Dis.Pob1 = rtCof.Value.DistanciaPoblacionlInicial;

            Rtdo = BuscarDistancia(_Dis);


            return Rtdo;
        }


        /// <summary>
        /// Busca una distancia entre dos poblaciones y códigos postales,
        /// si no lo encuentra lo busca solo por código postal
        /// </summary>
        /// <param name="_Dis">Distancia con lo necesario para hacer el buscar</param>
        /// <param name="_tx">Transacción (Opcional)</param>
        /// <returns>Resultado de la operación con la distancia encontrada</returns>
        public ResultVO<BindingList<DistanciaVO>> BuscarDistancia(DistanciaVO _Dis, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<DistanciaVO>> Rtdo = new();
            Rtdo.Ok = true;

            Rtdo.Value = new BindingList<DistanciaVO>();

            // primero busca por poblacion y cp...
            ResultVO<BindingList<DistanciaVO>> rt = BuscarDistanciaPorPoblacionesyCodigosPostales(_Dis);
            if (!rt.Ok)
            {
                Rtdo.Ok = false;
                Rtdo.Message = rt.Message;
                Rtdo.Procesados = rt.Procesados;

                return Rtdo;
            }

            // With several matches, the found rows are returned as they are, Kms is not copied
            // onto _Dis, and there is no fallback to postal codes.
            if (rt.Procesados > 1)
            {
                Rtdo.Value = rt.Value;
                Rtdo.Procesados = rt.Procesados;
            }
            // si lo ha encontrado por poblacion y cp, lo  devuelve
            else if (rt.Procesados == 1)
            {
                // With exactly one match, the kilometres are copied onto _Dis and _Dis itself is
                // returned, not the stored row.
                _Dis.Kms = rt.Value[0].Kms;
                Rtdo.Value.Add(_Dis);
                Rtdo.Procesados = rt.Procesados;
            }
            // si no lo ha encguentra busca sin la poblacion directamente por cp
            else
            {

                // Only reached with zero matches. If this search also finds nothing, the result is
                // Ok with an empty Value and Procesados 0.
                rt = BuscarDistanciaPorCodigosPostales(_Dis);
                if (!rt.Ok)
                {
                    Rtdo.Ok = false;
                    Rtdo.Message = rt.Message;
                    Rtdo.Procesados = rt.Procesados;

                    return Rtdo;
                }

                if (rt.Procesados > 1)
                {
                    Rtdo.Value = rt.Value;
                    Rtdo.Procesados = rt.Procesados;
                }
                // si lo ha encontrado por cp, lo  devuelve
                else if (rt.Procesados == 1)
                {
                    _Dis.Kms = rt.Value[0].Kms;
                    Rtdo.Value.Add(_Dis);
                    Rtdo.Procesados = rt.Procesados;
                }
            }

            return Rtdo;
        }

        public List<DistanciaVO> DistanciasOrdenar(BindingList<LLamadaDireccionVO> Listado)
        {
            List<DistanciaVO> ListadoFinalDistancia = new();

            // odenar la lista por Orden
            List<LLamadaDireccionVO> direccionesOrdenadas = Listado.OrderBy(x => x.Orden).ToList();

            for (int i = 0; i < direccionesOrdenadas.Count; i++)
            {
                DistanciaVO distanciaFormulario = new DistanciaVO();

                // The leg carries the Id of the destination address, not a distance Id.
                distanciaFormulario.Id = direccionesOrdenadas[i].Id;

                // distancia desde la inicial a la primera
                if (i == 0)
                {
                    // The origin of the first leg is left empty, and no country is set on any leg;
                    // BuscarDistancias fills leg 0 from the configuration.
                    distanciaFormulario.Cp1 = "";
                    distanciaFormulario.Pob1 = "";

                    distanciaFormulario.Cp2 = direccionesOrdenadas[i].CodigoPostal;
                    distanciaFormulario.Pob2 = direccionesOrdenadas[i].Poblacion;


                }
                // distancia desde la previa a la otra
                else
                {
                    distanciaFormulario.Cp1 = direccionesOrdenadas[i - 1].CodigoPostal;
                    distanciaFormulario.Pob1 = direccionesOrdenadas[i - 1].Poblacion;

                    distanciaFormulario.Cp2 = direccionesOrdenadas[i].CodigoPostal;
                    distanciaFormulario.Pob2 = direccionesOrdenadas[i].Poblacion;
                }


                ListadoFinalDistancia.Add(distanciaFormulario);
            }

            return ListadoFinalDistancia;

        }

        /// <summary>
        /// Busca una distancia entre dos poblaciones y códigos postales,
        /// si no lo encuentra lo busca solo por código postal
        /// </summary>
        /// <param name="_Dis">Distancia con lo necesario para hacer el buscar</param>
        /// <param name="_tx">Transacción (Opcional)</param>
        /// <returns>Resultado de la operación con la distancia encontrada</returns>
        public ResultVO<BindingList<DistanciaVO>> BuscarDistancias(List<DistanciaVO> _Dis, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<DistanciaVO>> Rtdo = new();
            Rtdo.Ok = false;

            Rtdo.Value = new BindingList<DistanciaVO>();

            // A null or empty list returns Ok false with "Sin listado" before the configuration is
            // read.
            if (_Dis == null || _Dis.Count < 1) 
            {
                Rtdo.Ok = false;
                Rtdo.Message = "Sin listado";

                return Rtdo;
            }

            // ponemos la dstancia inicial
            ResultVO<ConfiguracionVO> rtCof = BuscarDistanciaInicialEnConfiguracion();
            if (!rtCof.Ok)
            {
                Rtdo.Ok = false;
                Rtdo.Message = rtCof.Message;
                return Rtdo;
            }
            // Only the first leg gets the configured origin, including its country. Every other
            // leg keeps the values it came with.
            _Dis[0].Pais1 = rtCof.Value.DistanciaPaisInicial;
            _Dis[0].Cp1 = rtCof.Value.DistanciaCodigoPostalInicial;
            _Dis[0].Pob1 = rtCof.Value.DistanciaPoblacionlInicial;


            // primero busca por poblacion y cp...
            for (int i = 0;  i < _Dis.Count; i++)
            {
                ResultVO<BindingList<DistanciaVO>> rt = BuscarDistanciaPorPoblacionesyCodigosPostales(_Dis[i]);
                // Any search failure aborts the whole batch. Kms already written onto earlier legs
                // stays on the caller's objects.
                if (!rt.Ok)
                {
                    Rtdo.Ok = false;
                    Rtdo.Message = rt.Message;

                    return Rtdo;
                }

                // si no lo ha encontrado por poblacion y cp, prueba por cp
                if (rt.Procesados <= 1)
                {
                    // si lo ha encontrado por poblacion y cp, lo  devuelve
                    if (rt.Procesados == 1)
                    {
                        _Dis[i].Kms = rt.Value[0].Kms;
                    }
                    // si no lo ha encguentra busca sin la poblacion directamente por cp
                    else
                    {
                        rt = BuscarDistanciaPorCodigosPostales(_Dis[i]);
                        if (!rt.Ok)
                        {
                            Rtdo.Ok = false;
                            Rtdo.Message = rt.Message;

                            return Rtdo;
                        }

                        // si lo ha encontrado por cp, lo  devuelve
                        if (rt.Procesados <= 1)
                        {
                            if (rt.Procesados == 1)
                            {
                                _Dis[i].Kms = rt.Value[0].Kms;
                            }
                        }
                    }
                }
            }

            Rtdo.Ok = true;
            // The BindingList wraps _Dis rather than copying it, so Value and the caller's list
            // are the same elements in the same list.
            Rtdo.Value = new BindingList<DistanciaVO>(_Dis);
            
            return Rtdo;

        }

        /// <summary>
        /// Devuelve los kms de una distancia desde el formulario
        /// </summary>
        /// <param name="Listado"></param>
        /// <param name="_o"></param>
        /// <returns>Resultado de la operación con la distancia encontrada</returns>
        public ResultVO<BindingList<DistanciaVO>> DistanciaDesdeElFormulario(BindingList<LLamadaDireccionVO> Listado, LLamadaDireccionVO _o)
        {
            ResultVO<BindingList<DistanciaVO>> Rtdo = new();
            Rtdo.Ok = true;

            Rtdo.Value = new BindingList<DistanciaVO>();

            // busca la dirección anterior; si es la primera, desde la distancia inicial
            for (int i = 0; i < Listado.Count; i++)
            {
                // This test does not depend on i, so an address with Orden 1 returns on the first
                // pass. If Listado is empty the loop never runs, and the result is Ok with an
                // empty Value.
                if (_o.Orden == 1)
                {
                    DistanciaVO distanciaFormulario = new();

                    distanciaFormulario.Cp2 = _o.CodigoPostal;
                    distanciaFormulario.Pob2 = _o.Poblacion;

                    Rtdo = BuscarDistanciaConDistanciaInicial(distanciaFormulario);

                    return Rtdo;
                }

                // para todos menos el primero
                if (Listado[i].Orden == _o.Orden - 1)
                {
                    DistanciaVO distanciaFormulario = new();

                    distanciaFormulario.Cp1 = Listado[i].CodigoPostal;
                    distanciaFormulario.Pob1 = Listado[i].Poblacion;

                    distanciaFormulario.Cp2 = _o.CodigoPostal;
                    distanciaFormulario.Pob2 = _o.Poblacion;

                    Rtdo = BuscarDistancia(distanciaFormulario);

                    return Rtdo;

                }
            }

            return Rtdo;
        }


        //Cambiar país de un registro
        public virtual ResultVO<bool> PaisCambiar(long _Id, string _PaisCodigo, PaisCambiarCualEn _Cual, TransaccionVO _tx = null)
        {
            
            return ((DistanciasDAL)_dal).PaisCambiar(_Id, _PaisCodigo, _Cual, _tx);
        }

        //Cambiar país a todos los registros
        public void PaisCambiar(BindingList<DistanciaVO> _lst, string _PaisCodigo, PaisCambiarCualEn _Cual, ProgresoVO _p)
        {

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;

            int numActualizados = 0;

            for (int i = 0; i < _lst.Count; i++)
            {
                if (_p.EsCancelar) break;

                _p.Contador++;

                string msg = Msg(_lst[i]) + " Pasar a " + _PaisCodigo;

                // Each record is updated on its own without a transaction, so updates made before
                // a failure or a cancel stay applied.
                ResultVO rt = ((DistanciasDAL)_dal).PaisCambiar(_lst[i].Id, _PaisCodigo, _Cual);

                if (!rt.Ok)
                {
                    _p.ErrorAdd(msg + " No actualizado:" + rt.Message);
                    continue;
                }
                
                numActualizados++;
                
                _p.InfoAdd(msg + ":ACTUALIZADO");
            }

            _p.InfoAdd("Actualizados:" + numActualizados.ToString());

            _p.Final();
        }

        #endregion



    }
}
