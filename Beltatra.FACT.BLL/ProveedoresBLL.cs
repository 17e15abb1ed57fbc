/*
 * Business layer for suppliers that passes almost every call to the data layer. Init hands a new
 * ProveedoresDAL to BaseInit, and the other methods reach it through the inherited _dal. They cast
 * _dal to ProveedoresDAL for supplier-specific queries and use it uncast for the generic listing
 * and delete calls. BorradoMasivoPorId is the only method with logic of its own: it deletes a list
 * one row at a time and reports each outcome through a ProgresoVO.
 */
#region Includes
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
#endregion

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Reglas de negocio de Proveedores
    /// </summary>
    public class ProveedoresBLL : BaseBLL<ProveedorVO>
    {
        #region Metodos publicos
        /// <summary>
        /// Crea una instancia de la clase ProveedoresBLL
        /// </summary>
        public ProveedoresBLL()
          : base()
        {
        }

        /// <summary>
        /// Inicializa el DAL correspondiente
        /// </summary>
        /// <returns>El resultado de la inicialización</returns>
        public override ResultVO Init()
        {
            // The other methods cast _dal to ProveedoresDAL, so this is the data object they
            // expect to find.
            return BaseInit(new ProveedoresDAL());
        }

        public ResultVO<ProveedorVO> BuscarPorCodigo(string _Codigo)
        {
            return ((ProveedoresDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return _dal.ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<ProveedorVO> Existe(string _Codigo, long _Id)
        {
            return ((ProveedoresDAL)_dal).Existe(_Codigo, _Id);
        }

        public ResultVO<BindingList<ProveedorVO>> ListadoPorCodigo(string _Codigo)
        {
            return ((ProveedoresDAL)_dal).ListadoPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<ProveedorVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            return ((ProveedoresDAL)_dal).ListadoDesdeHastaPorCodigo(_CodigoI, _CodigoO);
        }

        public ResultVO<BindingList<ProveedorVO>> ListadoPorCodigoYValores(string[] _Codigo)
        {
            return ((ProveedoresDAL)_dal).ListadoPorCodigoYValores(_Codigo);
        }

        /// <summary>
        /// Método que borra una lista de proveedores a partir de un Id (en este caso se borran todos)
        /// </summary>
        /// <param name="_v">Lista con los proveedores</param>
        /// <param name="_p">Control de porcentaje</param>
        public void BorradoMasivoPorId(BindingList<ProveedorVO> _v, ProgresoVO _p)
        {
            // The progress object is reset first, so Maximo equals the list size and Contador can
            // climb to it from zero.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            int parcial = 0;
            for (int i = 0; i < _v.Count; i++)
            {
                // Cancellation is checked before each row; breaking leaves the remaining rows
                // untouched but still falls through to the summary and Final.
                if (_p.EsCancelar)
                {
                    break;
                }
                // Contador counts attempts, while parcial counts only successful deletes: with 5
                // rows and 2 failures, Contador ends at 5 and the summary reports 3.
                _p.Contador++;
                string mensaje = string.Format("El proveedor con codigo {0} y razon social - {1}", _v[i].Codigo, _v[i].RazonSocial);
                ResultVO resultado = _dal.BorrarPorId(_v[i].Id);
                // A failed delete is logged and the loop goes on with the next row.
                if (!resultado.Ok)
                {
                    _p.ErrorAdd(mensaje + " no se ha podido borrar -." + resultado.Message);
                }
                else
                {
                    parcial++;
                    _p.InfoAdd(mensaje + " se ha borrado satisfactoriamente.");
                }
            }
            _p.InfoAdd("Borrado finalizado: " + parcial.ToString());
            _p.Final();
        }
        #endregion
    }
}
