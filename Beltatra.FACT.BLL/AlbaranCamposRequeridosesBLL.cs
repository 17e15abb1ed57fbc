/*
 * Keeps a required-fields configuration for delivery notes available on first read. BuscarPorId is
 * overridden so that, before the usual lookup by id, it lists all stored rows and, when the table
 * is empty, saves one row of default flags. A failure in the listing or the save stops the lookup
 * and returns a ResultVO with Ok false and the inner message. Once at least one row exists, the
 * override costs only one extra listing before the base lookup.
 */
using System;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Tools;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    //Estilo Beltatra
    public class AlbaranCamposRequeridosesBLL : BaseBLL<AlbaranCamposRequeridosVO>
    {
        public AlbaranCamposRequeridosesBLL()
            : base()
        {
        }
        public override ResultVO Init()
        {
            return BaseInit(new AlbaranCamposRequeridosesDAL());
        }
        public ResultVO<AlbaranCamposRequeridosVO> BuscarPorCodigo(String _Codigo)
        {
            return ((AlbaranCamposRequeridosesDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        #region ListadosReducidos
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((BaseDAL<AlbaranCamposRequeridosVO>)(AlbaranCamposRequeridosesDAL)_dal).ListadoReducidoPorActivo(_Activos, null);
        }

        #endregion


        #region HackeandoelID
        public override ResultVO<AlbaranCamposRequeridosVO> BuscarPorId(long _Id, TransaccionVO _tx=null)
        {
            ResultVO<AlbaranCamposRequeridosVO> res = new ResultVO<AlbaranCamposRequeridosVO>();
            // Lists every row with a null argument; only the count of the result is used.
            ResultVO<BindingList<AlbaranCamposRequeridosVO>> resCompruebaConfiguracionCampos = Listado(null);
            if (!resCompruebaConfiguracionCampos.Ok)
            {
                res.Ok = false;
                res.Message = resCompruebaConfiguracionCampos.Message;
                return res;
            }
            // Count < 1 means an empty table: with zero rows the defaults are saved, and with one
            // or more nothing is written, so repeated calls add no further rows once one exists.
            if (resCompruebaConfiguracionCampos.Value.Count < 1)
            {
                // Defaults: ClienteCodigo, ArticuloCodigo, Fecha, Referencia1 and Bultos are
                // required, and every other general flag is false.
                AlbaranCamposRequeridosVO _Nuevo = new AlbaranCamposRequeridosVO();
                //Viene por defecto
                _Nuevo.Albaran = false;
                _Nuevo.ClienteCodigo = true;
                _Nuevo.DepartamentoCodigo = false;
                _Nuevo.ArticuloCodigo = true;

                _Nuevo.Transito = false;

                _Nuevo.Fecha = true;
                _Nuevo.Referencia1 = true;
                _Nuevo.Referencia2 = false;
                _Nuevo.Bultos = true;
                _Nuevo.Peso = false;
                _Nuevo.Largo = false;
                _Nuevo.Alto = false;
                _Nuevo.Ancho = false;
                _Nuevo.PesoVolumetrico = false;
                _Nuevo.LluviaCon = false;
                _Nuevo.AcuseCon = false;
                _Nuevo.PortesDebido = false;
                _Nuevo.SabadoEntrega = false;
                _Nuevo.RetornoCon = false;
                _Nuevo.Anticipo = false;
                _Nuevo.Reembolso = false;
                _Nuevo.Valor = false;
                _Nuevo.CobrarCuentaCliente = false;
                _Nuevo.GestionOrigen = false;
                _Nuevo.GestionDestino = false;
                _Nuevo.IdentificacionDestinatario = false;

                // In the R-prefixed block, Nombre, Direccion, Poblacion and CodigoPostal are true
                // and the rest are false.
                _Nuevo.RNombre = true;
                _Nuevo.RVia = false;
                _Nuevo.RDireccion = true;
                _Nuevo.RNumero = false;
                _Nuevo.RPiso = false;
                _Nuevo.RProvincia = false;
                _Nuevo.RPoblacion = true;
                _Nuevo.RCodigoPostal = true;
                _Nuevo.RPais = false;
                _Nuevo.RTelefono = false;
                _Nuevo.REmail = false;

                // The D-prefixed block repeats the R defaults and also sets DTelefono true, giving
                // five true flags here against four in the R block.
                _Nuevo.DNombre = true;
                _Nuevo.DVia = false;
                _Nuevo.DDireccion = true;
                _Nuevo.DNumero = false;
                _Nuevo.DPiso = false;
                _Nuevo.DProvincia = false;
                _Nuevo.DPoblacion = true;
                _Nuevo.DCodigoPostal = true;
                _Nuevo.DPais = false;
                _Nuevo.DTelefono = true;
                _Nuevo.DEmail = false;

                _Nuevo.Observaciones = false;


                // Saved through the inherited Grabar with a null second argument; a failure
                // returns before any lookup.
                ResultVO<AlbaranCamposRequeridosVO> resGrabarCampoRequerido = Grabar(_Nuevo, null);
                if (!resGrabarCampoRequerido.Ok)
                {
                    res.Ok = false;
                    res.Message = resGrabarCampoRequerido.Message;
                    return res;
                }
            }
            return base.BuscarPorId(_Id, null);
        }
        #endregion
    }
}
