/*
 * Business layer for the companies (sociedades) that issue invoices. It covers lookup by code or
 * client, short and filtered listings, reading and updating the invoice counter, storing the logo
 * and footer logo, and bulk deletion with progress reporting. Init hands a SociedadesDAL to the
 * base class, and every other method casts the inherited _dal to that type, so Init must run
 * first. Most methods trace a message and pass the call to the DAL unchanged; the ones with their
 * own logic are the invoice-number checks, the CodDescVO conversion and the bulk delete. Methods
 * that take an optional TransaccionVO pass it through, so the work can join the caller's
 * transaction.
 */
using SkiaSharp;
using System;
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class SociedadesBLL : BaseBLL<SociedadVO>
    {
        public SociedadesBLL() { }

        #region INIT
        public override ResultVO Init()
        {
            // The DAL created here becomes _dal for every other method of this object.
            return base.BaseInit(new SociedadesDAL());
        }
        #endregion

        #region BUSCAR

        /// <summary>
        /// Busca por Codigo el nombre
        /// </summary>
        public ResultVO<SociedadVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("BuscarPorCodigo: " + _Codigo + "'.");
            // Passes the transaction through, which lets FacturaNumeroSiguienteTX read the company
            // inside the same transaction.
            return ((SociedadesDAL)_dal).BuscarPorCodigo(_Codigo, _tx);
        }
        #endregion

        #region BUSCAR2

        /// <summary>
        /// Busca por Codigo el nombre
        /// </summary>
        public ResultVO<CodDescVO> BuscarPorCodigo2(string _Codigo)
        {
            TelmedorLog.Trace("BuscarPorCodigo: " + _Codigo + "'.");
            // Always queries outside any transaction, then reshapes the result for
            // code/description lists.
            return ConvertirACodDescVO(((SociedadesDAL)_dal).BuscarPorCodigo(_Codigo));
        }

        private ResultVO<CodDescVO> ConvertirACodDescVO(ResultVO<SociedadVO> _Resu)
        {
            TelmedorLog.Trace("ConvertirACodDescVO");
            // A failed lookup is rewrapped with its failure carried over through the ResultVO
            // constructor, so no Value is read from it.
            if (!_Resu.Ok)
                return new ResultVO<CodDescVO>(_Resu);
            // Codigo maps to Codigo, and RazonSocial maps to Descripcion.
            return new ResultVO<CodDescVO>(
               new CodDescVO { Codigo = _Resu.Value.Codigo, Descripcion = _Resu.Value.RazonSocial },
               true, "ok", 1);
        }
        #endregion

        #region LISTADOS

        /// <summary>
        /// Se crea una lista reducida de sociedades (código y razón social), con los registros cuyo Activo coincida con el valor del parametro {_Activos}
        /// </summary>
        /// <param name="_Activos">true es modo activo, false el modo del contrario al modo activo.</param>
        /// <returns>una lista del tipo CodDescVO.</returns>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            TelmedorLog.Trace("ListadoReducido: " + _Activos + ".");
            // The DAL returns the reduced CodDescVO list directly; nothing is converted here.
            return ((SociedadesDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }
        #endregion

        #region NUMEROS

        /// <summary>
        /// The DAL supplies the next number; the only rule added here is that it must be positive,
        /// so 0 or a negative value becomes a failed result with value 0 and a message showing the
        /// value.
        /// </summary>
        public ResultVO<long> FacturaNumeroSiguiente(string _SociedadCodigo)
        {
            TelmedorLog.Trace("FacturaNumeroSiguiente");
            ResultVO<long> r = ((SociedadesDAL)_dal).FacturaNumeroSiguiente(_SociedadCodigo);
            if (!r.Ok) return r;

            if (r.Value <= 0)
                return new ResultVO<long>(false, "La Sociedad del Cliente tiene un numero de Factura [" + r.Value.ToString() + "] y tiene que ser superior a 0.", 0);

            return r;
        }

        /// <summary>
        /// Lets a caller propose a number. When sugerido is above 0, the company is read inside _tx
        /// and the expected value is the current year times 1,000,000 plus FacturaContador plus 1.
        /// If sugerido differs from that, it is returned as a successful result without asking the
        /// DAL. If it matches, or if sugerido is 0, the DAL supplies the number inside _tx and the
        /// positive check applies.
        /// </summary>
        public ResultVO<long> FacturaNumeroSiguienteTX(string _SociedadCodigo, TransaccionVO _tx, long sugerido = 0)
        {
            TelmedorLog.Trace("FacturaNumeroSiguienteTX");

            if (sugerido > 0)
            {
               
                ResultVO<SociedadVO> sociedadSugerido = BuscarPorCodigo(_SociedadCodigo, _tx);
                if (!sociedadSugerido.Ok)
                    return new ResultVO<long>(false, sociedadSugerido.Message, 0);

                // With FacturaContador 41 the expected value is the current year followed by
                // 000042; a sugerido equal to that goes on to the DAL, and any other number is
                // returned as given.
                if ((DateTime.Now.Year * 1000000) + sociedadSugerido.Value.FacturaContador +1 != sugerido)
                    return new ResultVO<long>(sugerido, true , "ok", 1);

            }

            ResultVO<long> r = ((SociedadesDAL)_dal).FacturaNumeroSiguienteTX(_SociedadCodigo, _tx);
            if (!r.Ok) return r;

            if (r.Value <= 0)
                return new ResultVO<long>(false, "La Sociedad del Cliente tiene un numero de Factura [" + r.Value.ToString() + "] y tiene que ser superior a 0.", 0);

            return r;
        }

        /// <summary>
        /// Actualiza el numero de factura de la sociedad
        /// </summary>
        public ResultVO<long> FacturaNumeroActualizar(long _FacturaNumero, SociedadVO _Sociedad, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("FacturaNumeroActualizar");
            ResultVO<long> r = new ResultVO<long>();
            r.Ok = false;
            // The counter is written into the caller's object before saving, so that object keeps
            // the new value even when Actualizar fails.
            _Sociedad.FacturaContador = _FacturaNumero;
            ResultVO<SociedadVO> rAct = ((SociedadesDAL)_dal).Actualizar(_Sociedad, _tx);
            if (!rAct.Ok)
            {
                r.Message = "FacturaNumeroActualizar: " + rAct.Message;
                return r;
            }
            // Success carries no number; Value stays at its default.
            r.Ok = true;
            return r;
        }
        #endregion

        #region EXISTE
        /// <summary>
        /// Comprueba si esiste una sociedad con el mismo código y diferente id para que no exista otra sociedad con el 
        /// mismo código.
        /// </summary>
        /// <param name="_Codigo">Texto del código asignado al Código.</param>
        /// <param name="_Id">El id asignado al Código.</param>
        public ResultVO<SociedadVO> Existe(string _Codigo, long _Id)
        {
            TelmedorLog.Trace("Existe: {_Codigo=" + _Codigo + "/" + _Id + "}");
            return ((SociedadesDAL)_dal).Existe(_Codigo, _Id);
        }
        #endregion

        #region LISADO POR CODIGO 
        public ResultVO<BindingList<SociedadVO>> ListadoPorCodigo(string _Codigo)
        {
            TelmedorLog.Trace("ListadoPorDescripcion: " + _Codigo);
            return ((SociedadesDAL)_dal).ListadoPorCodigo(_Codigo);
        }
        #endregion

        #region LISTADO DESDE HASTA POR CODIGO
        /// <summary>
        /// Both codes are forwarded as the start and end of a code range; how the bounds are
        /// treated is decided in the DAL.
        /// </summary>
        public ResultVO<BindingList<SociedadVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            TelmedorLog.Trace("ListadoPorDescripcion: " + _CodigoI);
            return ((SociedadesDAL)_dal).ListadoDesdeHastaPorCodigo(_CodigoI, _CodigoO);
        }
        #endregion

        #region LISTADO POR CODIGO Y VALORES
        /// <summary>
        /// The code array is forwarded unchanged, even when it is null or empty.
        /// </summary>
        public ResultVO<BindingList<SociedadVO>> ListadoPorCodigoYValores(string[] _Codigo)
        {
            TelmedorLog.Trace("ListadoPorCodigoYValores");
            return ((SociedadesDAL)_dal).ListadoPorCodigoYValores(_Codigo);
        }
        #endregion

        #region CONDICIONES PAGO
        /// <summary>
        /// Busca la sociedad por el clienteCodigo
        /// </summary>
        /// <param name="_ClienteCodigo">Código del cliente.</param>
        public ResultVO<SociedadVO> BuscarPorClienteCodigo(string _ClienteCodigo)
        {
            TelmedorLog.Trace("BuscarPorClienteCodigo: " + _ClienteCodigo + ".");
            // Takes no transaction, so the read happens outside any transaction the caller has
            // open.
            return ((SociedadesDAL)_dal).BuscarPorClienteCodigo(_ClienteCodigo);
        }
        #endregion

        #region BORRADO MASIVO
        /// <summary>
        /// Deletes each company by Id with one DAL call at a time, writing one line per item to _p
        /// and a final count of successful deletes. _p.EsCancelar is checked before each item, so
        /// cancelling stops the remaining deletes while earlier ones stay done. A failed delete is
        /// logged and the loop continues. _p.Final runs in every case, cancellation included.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<SociedadVO> _v, ProgresoVO _p)
        {
            TelmedorLog.Trace("BorradoMasivoPorId: Se va a borrar " + _v.Count + " de {SociedadVO}.");
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            int contador = 0;

            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar)
                    break;

                // Contador counts attempts, failures included, against Maximo; the local contador
                // counts only successes.
                _p.Contador++;

                string mensaje = "Borrado de [" + _v[i].Codigo + ": " + _v[i].RazonSocial + "]";

                ResultVO r = ((SociedadesDAL)_dal).BorrarPorId(_v[i].Id);
                if (!r.Ok)
                {
                    _p.ErrorAdd(mensaje + ": Error: " + r.Message);
                }
                else
                {
                    contador++;
                    _p.InfoAdd(mensaje + ": Ok.");
                }
            }
            _p.InfoAdd("Se han borrado: " + contador.ToString());
            _p.Final();
        }
        #endregion

        #region LOGO
        /// <summary>
        /// Returns the logo as an SKImage from the DAL; this method and the footer, save and delete
        /// logo methods below only forward the code, the image and the transaction.
        /// </summary>
        public ResultVO<SKImage> BuscarLogoPorSociedadCodigo(string _SociedadCodigo, TransaccionVO _tx = null)
        {
            return ((SociedadesDAL)_dal).BuscarLogoPorSociedadCodigo(_SociedadCodigo, _tx);
        }
        #endregion

        #region LOGO PIE
        public ResultVO<SKImage> BuscarLogoPiePorSociedadCodigo(string _SociedadCodigo, TransaccionVO _tx = null)
        {
            return ((SociedadesDAL)_dal).BuscarLogoPiePorSociedadCodigo(_SociedadCodigo, _tx);
        }
        #endregion

        #region GRABAR LOGO
        public ResultVO GrabarLogo(string _SociedadCodigo, SKImage _SociedadLogo, TransaccionVO _tx = null)
        {
            return ((SociedadesDAL)_dal).GrabarLogo(_SociedadCodigo, _SociedadLogo, _tx);
        }
        #endregion

        #region GRABAR LOGO PIE
        public ResultVO GrabarLogoPie(string _SociedadCodigo, SKImage _SociedadLogoPie, TransaccionVO _tx = null)
        {
            return ((SociedadesDAL)_dal).GrabarLogoPie(_SociedadCodigo, _SociedadLogoPie, _tx);
        }
        #endregion

        #region BORRAR LOGO
        public ResultVO BorrarLogo(string _SociedadCodigo, TransaccionVO _tx = null)
        {
            return ((SociedadesDAL)_dal).BorrarLogo(_SociedadCodigo, _tx);
        }
        #endregion

        #region BORRAR LOGO PIE
        public ResultVO BorrarLogoPie(string _SociedadCodigo, TransaccionVO _tx = null)
        {
            return ((SociedadesDAL)_dal).BorrarLogoPie(_SociedadCodigo, _tx);
        }
        #endregion

        #region LISTADO POR ACTIVO

        /// <summary>
        /// Retorna una lista con los SociedadVO de la tabla de base de datos cuyo campo {Activo}
        /// coincida con el parametro.
        /// <param name="_Activo">Parametro de consulta.</param>
        /// <returns>Una lista del tipo SociedadVO con todos los registros de la tabla cuyo campo {Activo}
        ///          coincida con el parametro.</returns>
        /// </summary>  
        public ResultVO<BindingList<SociedadVO>> ListadoPorActivo(bool _Activo)
        {
            TelmedorLog.Trace("ListadoPorActivo: " + _Activo.ToString() + ".");
            // The filter value goes to the DAL as is, with no transaction.
            return ((SociedadesDAL)_dal).ListadoPorActivo(_Activo);
        }
        #endregion


    }
}
